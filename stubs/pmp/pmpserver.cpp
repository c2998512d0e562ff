// pmpserver: stand-in for the PMP server, written from the C# binding's callers; it is not the real
// product. `pmpserver HOST:PORT` listens on that address (port 0 picks a free port), prints
// `listening on HOST:PORT` and serves login, heartbeat, the store, subscriptions and history
// queries in memory until it is killed.
#include "pmp.hpp"
#include <arpa/inet.h>
#include <unistd.h>
#include <algorithm>
#include <chrono>
#include <cstdio>
#include <map>
#include <mutex>
#include <set>
#include <thread>

struct Record {
  int64_t time = 0, version = 0;
  json flag, data;
};
typedef std::map<int64_t, Record> Records;  // by sn
struct Connection {
  int fd;
  std::mutex sendMutex;
  std::set<std::string> topics;
  void send(const json& j) {
    std::lock_guard<std::mutex> l(sendMutex);
    sendLine(fd, j);
  }
};

static std::mutex storeMutex;
static std::map<std::string, std::map<std::string, Records>> store;  // topic, key
static std::set<std::shared_ptr<Connection>> connections;
static int64_t lastId;

static int64_t now() {
  return std::chrono::duration_cast<std::chrono::milliseconds>(std::chrono::system_clock::now().time_since_epoch()).count();
}
static const int64_t dayMs = 86400000;
static json recordJson(const std::string& key, int64_t sn, const Record& r) {
  return {{"key", key}, {"sn", sn}, {"time", r.time}, {"flag", r.flag}, {"version", r.version}, {"data", r.data}};
}
static json message(const std::string& topic, int64_t day, int64_t page, int error, json items) {
  return {{"op", "message"}, {"topic", topic}, {"day", day}, {"page", page}, {"error", error}, {"items", items}};
}
static bool truthy(const json& v) { return v.is_boolean() ? v.get<bool>() : v.is_number() && v.get<int64_t>() != 0; }
// A time range: (0, 0) is all, an end of 0 has no upper bound.
static bool inTime(int64_t t, int64_t begin, int64_t end) { return (!begin && !end) || (t >= begin && (end == 0 || t <= end)); }

// Runs one store command under the store lock; records it adds or updates go to `changed`.
static json run(const json& cmd, std::vector<std::pair<std::string, json>>& changed) {
  int id = cmd.value("id", 0), error = EV_OK;
  std::string topic = cmd.value("topic", "");
  json b = cmd.value("body", json::object());
  if (!b.is_object()) b = json::object();
  std::string key = b.value("key", "");
  int64_t sn = b.value("sn", int64_t(0)), count = b.value("count", int64_t(0));
  int64_t begin = b.value("timeBegin", int64_t(0)), end = b.value("timeEnd", int64_t(0));
  size_t limit = count > 0 ? size_t(count) : SIZE_MAX;
  json out = json::object();
  auto found = store.find(topic);
  Records* recs = nullptr;
  if (found != store.end() && found->second.count(key)) recs = &found->second[key];
  auto remove = [&](bool byTime) {
    size_t n = 0;
    for (auto it = recs ? recs->lower_bound(sn) : Records::iterator(); recs && it != recs->end() && n < limit;)
      if (!byTime || inTime(it->second.time, begin, end)) it = recs->erase(it), n++;
      else ++it;
    out["count"] = n;
    return n ? EV_OK : EV_NOT_FOUND;
  };
  switch (id) {
    case CID_ADD: {
      Records& r = store[topic][key];
      json items = b.contains("items") ? b["items"] : json::array({b});
      for (auto& item : items) {
        int64_t n = item.value("sn", int64_t(0));
        if (n == 0) n = r.empty() ? 1 : r.rbegin()->first + 1;
        if (r.count(n) && !truthy(item.value("overWrite", json(false)))) {
          error = error ? error : EV_ALREAD_EXISTS;
          continue;
        }
        int64_t t = item.value("time", int64_t(0));
        r[n] = Record{t ? t : now(), 1, item.value("flag", int64_t(0)), item.value("data", json())};
        out = {{"sn", n}, {"version", 1}};
        changed.emplace_back(topic, recordJson(key, n, r[n]));
      }
      break;
    }
    case CID_UPDATE: {
      auto it = recs ? recs->find(sn) : Records::iterator();
      int64_t version = b.value("version", int64_t(0));
      if (!recs || it == recs->end()) error = EV_NOT_FOUND;
      else if (version > 0 && version != it->second.version) error = EV_FAIL;
      else {
        int64_t t = b.value("time", int64_t(0));
        it->second = Record{t ? t : now(), it->second.version + 1, b.value("flag", int64_t(0)), b.value("data", json())};
        out = {{"sn", sn}, {"version", it->second.version}};
        changed.emplace_back(topic, recordJson(key, sn, it->second));
      }
      break;
    }
    case CID_REMOVE: error = remove(false); break;
    case CID_REMOVE_BYTIME: error = remove(true); break;
    case CID_REMOVE_TOPIC: {
      size_t n = 0;
      if (found != store.end()) {
        for (auto& k : found->second) n += k.second.size();
        store.erase(found);
      }
      out["count"] = n;
      error = n ? EV_OK : EV_NOT_FOUND;
      break;
    }
    case CID_QUERY_MESSAGE: {
      json records = json::array();
      for (auto it = recs ? recs->lower_bound(sn) : Records::iterator(); recs && it != recs->end() && records.size() < limit; ++it)
        if (inTime(it->second.time, begin, end)) records.push_back(recordJson(key, it->first, it->second));
      out["records"] = records;
      break;
    }
    case CID_QUERY_TOPIC: {
      int64_t n = 0, firstSn = 0, lastSn = 0, firstTime = 0, lastTime = 0;
      for (auto& r : recs ? *recs : Records())
        if (inTime(r.second.time, begin, end)) {
          if (!n++) firstSn = r.first, firstTime = lastTime = r.second.time;
          lastSn = r.first;
          firstTime = std::min(firstTime, r.second.time), lastTime = std::max(lastTime, r.second.time);
        }
      out = {{"count", n}, {"firstSn", firstSn}, {"lastSn", lastSn}, {"firstTime", firstTime}, {"lastTime", lastTime}};
      break;
    }
    case CID_QUERY_TOPIC_LIST: {
      json topics = json::array();
      for (auto it = store.lower_bound(std::max(topic, b.value("startTopic", ""))); it != store.end() && topics.size() < limit; ++it) {
        if (it->first.compare(0, topic.size(), topic)) break;
        bool any = false;
        for (auto& k : it->second) any = any || !k.second.empty();
        if (any) topics.push_back(it->first);
      }
      out["topics"] = topics;
      error = topics.empty() ? EV_NOT_FOUND : EV_OK;
      break;
    }
    default: error = EV_INVALID_REQUEST;
  }
  bool known = error != EV_INVALID_REQUEST;
  return {{"id", known ? id + 1 : int(CID_UNKNOWN)}, {"category", cmd.value("category", 0)}, {"version", 0}, {"topic", topic},
          {"user", cmd.value("user", "")}, {"session", cmd.value("session", "")}, {"connection", cmd.value("connection", "")},
          {"error", error}, {"format", int(DF_JSONMSG)}, {"body", out}};
}

// The topic's records of one day, page `page` of 100, in time order.
static json history(const std::string& topic, int64_t day, int64_t page) {
  auto found = store.find(topic);
  if (found == store.end()) return message(topic, day, page, EV_INVALID_TOPIC, json::array());
  std::vector<json> day_records;
  for (auto& k : found->second)
    for (auto& r : k.second)
      if (r.second.time >= day * dayMs && r.second.time < (day + 1) * dayMs) day_records.push_back(recordJson(k.first, r.first, r.second));
  std::stable_sort(day_records.begin(), day_records.end(), [](const json& a, const json& b) { return a["time"] < b["time"]; });
  json items = json::array();
  for (size_t i = page * 100; i < day_records.size() && i < size_t(page + 1) * 100; i++) items.push_back(day_records[i]);
  return message(topic, day, page, EV_OK, items);
}

static void serve(std::shared_ptr<Connection> c) {
  LineReader in{c->fd};
  json req;
  while (in.next(req)) {
    std::string op = req.value("op", "");
    json reply = {{"req", req.value("req", int64_t(0))}};
    std::unique_lock<std::mutex> l(storeMutex);
    if (op == "login") {
      std::string session = req.value("session", ""), connection = req.value("connection", "");
      reply["session"] = session.empty() ? "S" + std::to_string(++lastId) : session;
      reply["connection"] = connection.empty() ? "C" + std::to_string(++lastId) : connection;
    } else if (op == "dbs") {
      std::vector<std::pair<std::string, json>> changed;
      try {
        reply["cmd"] = run(req.value("cmd", json::object()), changed);
      } catch (const json::exception&) {  // a body value of the wrong type
        reply["cmd"] = {{"id", int(CID_UNKNOWN)}, {"error", int(EV_INVALID_PARAM)}};
      }
      for (auto& ch : changed)
        for (auto& other : connections)
          if (other->topics.count(ch.first)) other->send(message(ch.first, ch.second["time"].get<int64_t>() / dayMs, 0, EV_OK, {ch.second}));
    } else if (op == "subscribe") {
      if (req.value("enabled", false)) c->topics.insert(req.value("topic", ""));
      else c->topics.erase(req.value("topic", ""));
      continue;
    } else if (op == "query") {
      json msg = history(req.value("topic", ""), req.value("day", int64_t(0)), req.value("page", int64_t(0)));
      l.unlock();
      c->send(msg);
      continue;
    } else if (op != "ping") {
      continue;
    }
    l.unlock();
    c->send(reply);
  }
  std::lock_guard<std::mutex> l(storeMutex);
  connections.erase(c);
  close(c->fd);
}

int main(int argc, char** argv) {
  std::string address = argc > 1 ? argv[1] : "";
  addrinfo* res = resolve(address, AI_PASSIVE);
  if (!res) {
    fprintf(stderr, "usage: pmpserver HOST:PORT, port 0 for a free one\n");
    return 2;
  }
  sockaddr_storage sa{};
  memcpy(&sa, res->ai_addr, res->ai_addrlen);
  socklen_t len = res->ai_addrlen;
  freeaddrinfo(res);
  int s = socket(sa.ss_family, SOCK_STREAM, 0), on = 1;
  setsockopt(s, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
  if (bind(s, (sockaddr*)&sa, len) || listen(s, 64) || getsockname(s, (sockaddr*)&sa, &len)) {
    perror("pmpserver");
    return 1;
  }
  int port = ntohs(sa.ss_family == AF_INET ? ((sockaddr_in&)sa).sin_port : ((sockaddr_in6&)sa).sin6_port);
  printf("listening on %s:%d\n", address.substr(0, address.rfind(':')).c_str(), port);
  fflush(stdout);
  for (;;) {
    int fd = accept(s, nullptr, nullptr);
    if (fd < 0) continue;
    auto c = std::make_shared<Connection>();
    c->fd = fd;
    {
      std::lock_guard<std::mutex> l(storeMutex);
      connections.insert(c);
    }
    std::thread(serve, c).detach();
  }
}
