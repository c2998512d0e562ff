// Stand-in for the native PMP client library (PMPClientAPI.PInvoke.dll), written from the C#
// binding's callers; it is not the real product. The client, its settings, events and messages.
#include "pmp.hpp"
#include <poll.h>
#include <fcntl.h>
#include <unistd.h>
#include <chrono>
#include <condition_variable>
#include <deque>
#include <functional>
#include <map>
#include <mutex>
#include <set>
#include <thread>

// Settings: stored only, but for the server address, user, login and the ids, and the time-out.
struct PMPProxyParam : Obj {
  std::string address, password, user;
  int type = 0;
};
PTR(PMPProxyParam)
SPROP(PMPProxyParam, Address, address)
SPROP(PMPProxyParam, Password, password)
SPROP(PMPProxyParam, UserName, user)
PROP(PMPProxyParam, int, Type, type)

struct PMPClientOpenParam : Obj {
  std::shared_ptr<PMPProxyParam> proxy = std::make_shared<PMPProxyParam>();
  int connectionType = CT_TCP, heartBeatInterval = 0;
  std::string server, user, password, loginParam, trustedCA, connection, session;
  bool relogin = false, ssl = false, autoReOpen = false, autoReLogin = false;
  unsigned connectTimeOut = 10, autoReOpenInterval = 0;
};
PTR(PMPClientOpenParam)
BOTH(PMPClientOpenParam, ptr, GetProxy, (), return handle(o->proxy);)
PROP(PMPClientOpenParam, int, ConnectionType, connectionType)
SPROP(PMPClientOpenParam, ServerAddress, server)
SPROP(PMPClientOpenParam, UserName, user)
SPROP(PMPClientOpenParam, Password, password)
PROP(PMPClientOpenParam, BOOL, Relogin, relogin)
SPROP(PMPClientOpenParam, LoginParam, loginParam)
SPROP(PMPClientOpenParam, TrustedCA, trustedCA)
PROP(PMPClientOpenParam, int, HeartBeatInterval, heartBeatInterval)
PROP(PMPClientOpenParam, BOOL, EnableSSL, ssl)
SPROP(PMPClientOpenParam, ConnectionID, connection)
SPROP(PMPClientOpenParam, SessionID, session)
PROP(PMPClientOpenParam, unsigned, ConnectTimeOut, connectTimeOut)
PROP(PMPClientOpenParam, BOOL, AutoReOpen, autoReOpen)
PROP(PMPClientOpenParam, BOOL, AutoReLogin, autoReLogin)
PROP(PMPClientOpenParam, unsigned, AutoReOpenInterval, autoReOpenInterval)

// Topic data and the messages that carry it.
struct PMPTopicData : Obj {
  std::string topic, payload;
  int page = 0, index = 0, format = DF_FIELDS;
};
PTR(PMPTopicData)
BOTH(PMPTopicData, ptr, Duplicate, (), return handle(std::make_shared<PMPTopicData>(*o));)
BOTH(PMPTopicData, str, GetTopicName, (), return ret(o->topic);)
BOTH(PMPTopicData, int, GetPageNum, (), return o->page;)
BOTH(PMPTopicData, int, GetItemIndex, (), return o->index;)
BOTH(PMPTopicData, ptr, GetAddress, (), return &o->payload[0];)
BOTH(PMPTopicData, int, GetSize, (), return o->payload.size();)
BOTH(PMPTopicData, int, GetFormat, (), return o->format;)
BOTH(PMPTopicData, ptr, AsFieldList, (), return fieldList(&o->payload);)

struct PMPClientMessage : Obj {
  std::string topic;
  int day = 0, page = 0;
  std::shared_ptr<PMPErrorCode> error = std::make_shared<PMPErrorCode>();
  std::vector<std::shared_ptr<PMPTopicData>> items;
  size_t cur = 0;
};
PTR(PMPClientMessage)
BOTH(PMPClientMessage, str, GetTopicName, (), return ret(o->topic);)
BOTH(PMPClientMessage, int, GetDayNum, (), return o->day;)
BOTH(PMPClientMessage, int, GetPageNum, (), return o->page;)
BOTH(PMPClientMessage, ptr, GetErrorCode, (), return handle(o->error);)
static ptr item(PMPClientMessage* o) { return handle(o->cur < o->items.size() ? o->items[o->cur] : nullptr); }
BOTH(PMPClientMessage, ptr, GetFirstData, (), o->cur = 0; return item(o);)
BOTH(PMPClientMessage, ptr, GetNextData, (), if (o->cur < o->items.size()) o->cur++; return item(o);)

// A server message: each record becomes a field list item.
static std::shared_ptr<PMPClientMessage> clientMessage(const json& j) {
  auto m = std::make_shared<PMPClientMessage>();
  m->topic = j.value("topic", "");
  m->day = j.value("day", 0);
  m->page = j.value("page", 0);
  m->error->value = j.value("error", 0);
  m->error->category = m->error->value ? EC_SERVER : EC_CLIENT;
  for (auto& r : j.value("items", json::array())) {
    auto d = std::make_shared<PMPTopicData>();
    d->topic = m->topic;
    d->page = m->page;
    d->index = m->items.size();
    const json& data = r["data"];
    d->payload = fieldStorage({{"Key", r.value("key", "")}, {"SN", std::to_string(r.value("sn", 0LL))},
                               {"Time", std::to_string(r.value("time", 0LL))}, {"Flag", std::to_string(r.value("flag", 0LL))},
                               {"Version", std::to_string(r.value("version", 0LL))},
                               {"Data", data.is_string() ? data.get<std::string>() : jsonText(data)}});
    m->items.push_back(d);
  }
  return m;
}

// Batch lists.
struct PMPDBSBatchList : Obj {
  json items = json::array();
};
PTR(PMPDBSBatchList)
BOTH(PMPDBSBatchList, BOOL, Append, (, int64 sn, int64 tm, int flag, BOOL overWrite, unsigned dataSize, const char* data),
     if (dataSize > S(data).size()) return 0;
     o->items.push_back({{"sn", sn}, {"time", tm}, {"flag", flag}, {"overWrite", overWrite != 0}, {"data", S(data, dataSize)}});
     return 1;)
BOTH(PMPDBSBatchList, void, Clear, (), o->items = json::array();)

// Events: the native handlers do nothing; the director's call the connected delegates.
struct PMPClient;
typedef std::shared_ptr<PMPClient> PMPClientH;
struct PMPBasicEvents {
  virtual ~PMPBasicEvents() {}
  virtual void OnUserEvent(int eventID, int iParam32, int64 iParam64) {}
};
struct PMPClientEvents : PMPBasicEvents {
  virtual void OnOpen(PMPClientH* clt, const char* address) {}
  virtual void OnOpenning(PMPClientH* clt, const char* address) {}
  virtual void OnMessage(PMPClientH* clt, PMPClientMessageH* msg) {}
  virtual void OnClose(PMPClientH* clt, PMPErrorCodeH* err) {}
  virtual void OnDBSResponse(PMPClientH* clt, PMPDBSCommandH* msg) {}
};
EXPORT void CSharp_PMPBasicEvents_OnUserEvent(PMPBasicEvents* e, int id, int p32, int64 p64) { if (e) e->OnUserEvent(id, p32, p64); }
EXPORT void CSharp_delete_PMPBasicEvents(PMPBasicEvents* e) { delete e; }
EXPORT void CSharp_delete_PMPClientEvents(PMPClientEvents* e) { delete e; }
EXPORT ptr CSharp_PMPClientEvents_SWIGUpcast(PMPClientEvents* e) { return static_cast<PMPBasicEvents*>(e); }
#define EVENT(NAME, T, ...)                                                       \
  EXPORT void CSharp_PMPClientEvents_##NAME(PMPClientEvents* e, PMPClientH* clt, T arg) { \
    NEED(clt, void());                                                            \
    __VA_ARGS__                                                                   \
    if (e) e->NAME(clt, arg);                                                     \
  }                                                                               \
  EXPORT void CSharp_PMPClientEventsDirector_##NAME(void* d, PMPClientH* clt, T arg) { NEED(clt, void()); __VA_ARGS__ }
EVENT(OnOpen, const char*)
EVENT(OnOpenning, const char*)
EVENT(OnMessage, PMPClientMessageH*, NEED(arg, void());)
EVENT(OnClose, PMPErrorCodeH*, NEED(arg, void());)
EVENT(OnDBSResponse, PMPDBSCommandH*, NEED(arg, void());)

struct PMPClientEventsDirector;
struct DirectorEvents : PMPClientEvents {
  void (*userEvent)(int, int, int64) = nullptr;
  void (*open)(void*, const char*) = nullptr;
  void (*openning)(void*, const char*) = nullptr;
  void (*onMessage)(void*, void*) = nullptr;
  void (*close)(void*, void*) = nullptr;
  void (*dbsResponse)(void*, void*) = nullptr;
  void OnUserEvent(int id, int p32, int64 p64) override { if (userEvent) userEvent(id, p32, p64); }
  void OnOpen(PMPClientH* clt, const char* a) override { if (open) open(clt, a); }
  void OnOpenning(PMPClientH* clt, const char* a) override { if (openning) openning(clt, a); }
  void OnMessage(PMPClientH* clt, PMPClientMessageH* m) override { if (onMessage) onMessage(clt, m); }
  void OnClose(PMPClientH* clt, PMPErrorCodeH* e) override { if (close) close(clt, e); }
  void OnDBSResponse(PMPClientH* clt, PMPDBSCommandH* m) override { if (dbsResponse) dbsResponse(clt, m); }
};
struct PMPClientEventsDirector {
  DirectorEvents events;
};
EXPORT ptr CSharp_new_PMPClientEventsDirector() { return new PMPClientEventsDirector(); }
EXPORT void CSharp_delete_PMPClientEventsDirector(PMPClientEventsDirector* d) { delete d; }
EXPORT ptr CSharp_PMPClientEventsDirector_GetCallback(PMPClientEventsDirector* d) { return d ? &d->events : nullptr; }
EXPORT void CSharp_PMPClientEventsDirector_OnUserEvent(void* d, int id, int p32, int64 p64) {}
EXPORT void CSharp_PMPClientEventsDirector_director_connect(PMPClientEventsDirector* d, void (*d0)(int, int, int64),
    void (*d1)(void*, const char*), void (*d2)(void*, const char*), void (*d3)(void*, void*), void (*d4)(void*, void*),
    void (*d5)(void*, void*)) {
  if (!d) return;
  DirectorEvents& e = d->events;
  e.userEvent = d0, e.open = d1, e.openning = d2, e.onMessage = d3, e.close = d4, e.dbsResponse = d5;
}

// Events wait here for the client's event thread, which delivers them in order. The thread keeps
// the queue alive, so a client released by the last event's handle ends it safely.
struct EventLoop {
  std::mutex m;
  std::condition_variable cv;
  std::deque<std::function<void()>> queue;
  bool running = false;
  void run() {
    std::unique_lock<std::mutex> l(m);
    for (;;) {
      cv.wait(l, [this] { return !queue.empty() || !running; });
      if (queue.empty()) return;
      auto f = std::move(queue.front());
      queue.pop_front();
      l.unlock();
      f();
      l.lock();
    }
  }
};

// The client: the event loop, and a reader thread for the server's replies and messages.
struct PMPClient : Obj {
  PMPClientEvents* events = nullptr;
  std::shared_ptr<PMPClientOpenParam> param = std::make_shared<PMPClientOpenParam>();
  std::shared_ptr<EventLoop> loop = std::make_shared<EventLoop>();
  std::thread eventThread, reader;
  std::mutex m, dropMutex;
  std::condition_variable replyCv;
  bool opened = false, closing = false;
  int fd = -1;
  std::mutex sendMutex;
  int64 nextId = 1;
  std::set<int64> waiting;
  std::map<int64, json> replies;
  std::vector<json> requests;

  ~PMPClient() { Terminate(); }

  bool Intialize() {
    std::lock_guard<std::mutex> l(loop->m);
    if (!loop->running) {
      loop->running = true;
      eventThread = std::thread([l = loop] { l->run(); });
    }
    return true;
  }
  void Terminate() {
    Close();
    {
      std::lock_guard<std::mutex> l(loop->m);
      loop->running = false;
      loop->cv.notify_all();
    }
    if (!eventThread.joinable()) return;
    if (eventThread.get_id() == std::this_thread::get_id()) eventThread.detach();
    else eventThread.join();
  }
  bool running() {
    std::lock_guard<std::mutex> l(loop->m);
    return loop->running;
  }
  // Queues an event; the client handle it passes lives for the call.
  template <class F> bool post(F f) {
    std::lock_guard<std::mutex> l(loop->m);
    if (!loop->running) return false;
    std::weak_ptr<Obj> self = weak_from_this();
    PMPClientEvents* e = events;
    loop->queue.push_back([self, e, f] {
      PMPClientH clt = std::static_pointer_cast<PMPClient>(self.lock());
      if (clt && e) f(e, &clt);
    });
    loop->cv.notify_one();
    return true;
  }
  void postClose(int value, int category, const std::string& msg) {
    auto err = errorCode(value, category, msg);
    post([err](PMPClientEvents* e, PMPClientH* clt) { PMPErrorCodeH h = err; e->OnClose(clt, &h); });
  }
  bool PostUserEvent(int id, int p32, int64 p64) {
    return post([=](PMPClientEvents* e, PMPClientH*) { e->OnUserEvent(id, p32, p64); });
  }

  bool IsOpenned() {
    std::lock_guard<std::mutex> l(m);
    return opened;
  }
  ptr Open() {
    if (!IsOpenned()) drop();
    std::string address = param->server;
    if (!running()) return error(EV_INVALID_REQUEST);
    if (address.empty()) return error(EV_INVALID_PARAM);
    if (IsOpenned()) return error(EV_OK);
    post([address](PMPClientEvents* e, PMPClientH* clt) { e->OnOpenning(clt, address.c_str()); });
    std::string why;
    int s = connectTo(address, why);
    if (s < 0) {
      postClose(EV_NOT_CONNECTED, EC_OS, why);
      return error(EV_NOT_CONNECTED, EC_OS, why);
    }
    {
      std::lock_guard<std::mutex> l(m);
      fd = s, opened = true;
    }
    reader = std::thread([this, s] { readLoop(s); });
    json reply;
    if (!call({{"op", "login"}, {"user", param->user}, {"password", param->password}, {"param", param->loginParam},
               {"session", param->session}, {"connection", param->connection}}, reply)) {
      drop();
      postClose(EV_NOT_CONNECTED, EC_OS, "no login reply");
      return error(EV_NOT_CONNECTED, EC_OS, "no login reply");
    }
    param->session = reply.value("session", "");
    param->connection = reply.value("connection", "");
    post([address](PMPClientEvents* e, PMPClientH* clt) { e->OnOpen(clt, address.c_str()); });
    return error(EV_OK);
  }
  int connectTo(const std::string& address, std::string& why) {
    addrinfo* res = resolve(address);
    if (!res) {
      why = "bad address " + address;
      return -1;
    }
    int s = socket(res->ai_family, SOCK_STREAM, 0);
    fcntl(s, F_SETFL, O_NONBLOCK);
    int rc = ::connect(s, res->ai_addr, res->ai_addrlen);
    freeaddrinfo(res);
    if (rc < 0 && errno == EINPROGRESS) {
      pollfd p{s, POLLOUT, 0};
      socklen_t len = sizeof rc;
      if (poll(&p, 1, param->connectTimeOut * 1000) == 1) getsockopt(s, SOL_SOCKET, SO_ERROR, &rc, &len), errno = rc;
      else errno = ETIMEDOUT, rc = -1;
    }
    if (rc != 0) {
      why = strerror(errno);
      ::close(s);
      return -1;
    }
    fcntl(s, F_SETFL, 0);
    return s;
  }
  void readLoop(int s) {
    LineReader in{s};
    json j;
    while (in.next(j)) {
      int64 id = j.value("req", 0LL);
      std::unique_lock<std::mutex> l(m);
      if (waiting.count(id)) {
        replies[id] = j;
        replyCv.notify_all();
      } else if (j.value("op", "") == "message") {
        l.unlock();
        auto msg = clientMessage(j);
        post([msg](PMPClientEvents* e, PMPClientH* clt) { PMPClientMessageH h = msg; e->OnMessage(clt, &h); });
      } else if (j.contains("cmd")) {
        l.unlock();
        auto cmd = commandFromJson(j["cmd"]);
        post([cmd](PMPClientEvents* e, PMPClientH* clt) { PMPDBSCommandH h = cmd; e->OnDBSResponse(clt, &h); });
      }
    }
    std::unique_lock<std::mutex> l(m);
    bool dropped = opened && !closing;
    opened = false;
    replyCv.notify_all();
    l.unlock();
    if (dropped) postClose(EV_NOT_CONNECTED, EC_OS, "connection lost");
  }
  // Ends the reader and the socket, once the connection is closed or lost; one caller at a time
  // joins the reader.
  void drop() {
    std::lock_guard<std::mutex> once(dropMutex);
    int s;
    {
      std::lock_guard<std::mutex> l(m);
      s = fd, fd = -1;
      closing = true;
    }
    if (s >= 0) shutdown(s, SHUT_RDWR);
    if (reader.joinable()) reader.join();
    if (s >= 0) ::close(s);
    std::lock_guard<std::mutex> l(m);
    closing = false;
  }
  void Close() {
    if (!IsOpenned()) return drop();
    drop();
    postClose(EV_OK, EC_CLIENT, "");
  }

  // Sends one request; with a reply, waits for it up to the connect time-out.
  bool call(json req, json& reply, bool wait = true) {
    int64 id;
    int s;
    {
      std::lock_guard<std::mutex> l(m);
      if (!opened) return false;
      id = nextId++, s = fd;
      if (wait) waiting.insert(id);
    }
    req["req"] = id;
    bool sent;
    {
      std::lock_guard<std::mutex> l(sendMutex);
      sent = sendLine(s, req);
    }
    if (!wait) return sent;
    std::unique_lock<std::mutex> l(m);
    bool got = sent && replyCv.wait_for(l, std::chrono::seconds(param->connectTimeOut),
                                        [&] { return replies.count(id) || !opened; }) && replies.count(id);
    if (got) reply = replies[id];
    replies.erase(id);
    waiting.erase(id);
    return got;
  }
  ptr HeartBeat() {
    if (!IsOpenned()) return error(EV_NOT_OPEN);
    json reply;
    return error(call({{"op", "ping"}}, reply) ? EV_OK : EV_TIMEOUT);
  }

  ptr queueRequest(const char* name, json req) {
    if (S(name).empty()) return error(EV_INVALID_PARAM);
    req["topic"] = S(name);
    std::lock_guard<std::mutex> l(m);
    requests.push_back(req);
    return error(EV_OK);
  }
  ptr SubmitRequest() {
    std::vector<json> sending;
    {
      std::lock_guard<std::mutex> l(m);
      if (!opened) return error(EV_NOT_OPEN);
      if (requests.empty()) return error(EV_INVALID_REQUEST);
      sending.swap(requests);
    }
    json none;
    bool sent = true;
    for (auto& r : sending) sent = call(r, none, false) && sent;
    return error(sent ? EV_OK : EV_NOT_OPEN);
  }

  // Store commands carry the user and the ids of the login.
  json wire(PMPDBSCommand& c) {
    c.user = param->user, c.session = param->session, c.connection = param->connection;
    return {{"op", "dbs"}, {"cmd", commandToJson(c)}};
  }
  ptr SendRequest(PMPDBSCommandH* cmd) {
    NEED(cmd, nullptr);
    json reply;
    if (!*cmd || !call(wire(**cmd), reply)) return handle(PMPDBSCommandH());
    return handle(commandFromJson(reply["cmd"]));
  }
  bool SendDBSRequest(PMPDBSCommandH* cmd) {
    json none;
    return *cmd && call(wire(**cmd), none, false);
  }
  ptr sendDBS(int id, const char* topic, json body) {
    if (!IsOpenned()) return error(EV_NOT_OPEN);
    json none;
    auto cmd = command(id, S(topic), std::move(body));
    return error(call(wire(*cmd), none, false) ? EV_OK : EV_NOT_OPEN);
  }
  // The string forms: Name=…&SN=… pairs, each overridden by a given argument.
  ptr fromPairs(int id, const char* topic, const char* pairs, std::vector<std::pair<std::string, const char*>> given) {
    std::map<std::string, std::string> values;
    std::string all = S(pairs);
    for (size_t start = 0; start <= all.size();) {
      size_t end = all.find('&', start);
      if (end == std::string::npos) end = all.size();
      std::string pair = all.substr(start, end - start);
      size_t eq = pair.find('=');
      if (eq != std::string::npos) values[pair.substr(0, eq)] = pair.substr(eq + 1);
      start = end + 1;
    }
    for (auto& g : given)
      if (g.second) values[g.first] = g.second;
    static const std::map<std::string, const char*> numbers = {
        {"SN", "sn"}, {"Time", "time"}, {"Flag", "flag"}, {"OverWrite", "overWrite"}, {"CNT", "count"}};
    json body = {{"key", values["Name"]}};
    for (auto& g : given) {
      if (!numbers.count(g.first)) continue;
      const std::string& text = values[g.first];
      char* end = nullptr;
      int64 n = text.empty() ? 0 : strtoll(text.c_str(), &end, 10);
      if (end && *end) return error(EV_INVALID_PARAM, EC_CLIENT, g.first + " is not a number");
      body[numbers.at(g.first)] = n;
    }
    if (id == CID_ADD) body["data"] = values["Data"];
    return sendDBS(id, topic, body);
  }
  ptr AddDBSRequest(const char* topic, const char* pairs, const char* name = nullptr, const char* sn = nullptr,
                    const char* time = nullptr, const char* flag = nullptr, const char* overWrite = nullptr, const char* data = nullptr) {
    return fromPairs(CID_ADD, topic, pairs, {{"Name", name}, {"SN", sn}, {"Time", time}, {"Flag", flag}, {"OverWrite", overWrite}, {"Data", data}});
  }
  ptr QueryDBSRequest(const char* topic, const char* pairs, const char* name = nullptr, const char* sn = nullptr, const char* cnt = nullptr) {
    return fromPairs(CID_QUERY_MESSAGE, topic, pairs, {{"Name", name}, {"SN", sn}, {"CNT", cnt}});
  }
  ptr CreateDBSBatchList(PMPDBSBatchListH* result) {
    NEED(result, nullptr);
    *result = std::make_shared<PMPDBSBatchList>();
    return error(EV_OK);
  }
  ptr AddDBSBatchRequest(const char* topic, const char* key, PMPDBSBatchListH* list) {
    NEED(list, nullptr);
    return sendDBS(CID_ADD, topic, {{"key", S(key)}, {"items", *list ? (*list)->items : json::array()}});
  }
};

PTR(PMPClient)
EXPORT ptr CSharp_PMPCreateClient(PMPClientEvents* events, int em) {
  auto c = std::make_shared<PMPClient>();
  c->events = events;
  return handle(c);
}
BOTH(PMPClient, BOOL, Intialize, (), return o->Intialize();)
BOTH(PMPClient, void, Terminate, (), o->Terminate();)
BOTH(PMPClient, ptr, GetOpenParam, (), return handle(o->param);)
BOTH(PMPClient, ptr, Open, (), return o->Open();)
BOTH(PMPClient, void, Close, (), o->Close();)
BOTH(PMPClient, BOOL, IsOpenned, (), return o->IsOpenned();)
BOTH(PMPClient, ptr, HeartBeat, (), return o->HeartBeat();)
BOTH(PMPClient, ptr, AddSubscribeRequest, (, const char* name, BOOL enabled, const char* param),
     return o->queueRequest(name, {{"op", "subscribe"}, {"enabled", enabled != 0}, {"param", S(param)}});)
BOTH(PMPClient, ptr, AddQueryRequest, (, const char* name, int day, unsigned page, const char* param),
     return o->queueRequest(name, {{"op", "query"}, {"day", day}, {"page", page}, {"param", S(param)}});)
BOTH(PMPClient, ptr, SubmitRequest, (), return o->SubmitRequest();)
BOTH(PMPClient, BOOL, PostUserEvent, (, int id, int p32, int64 p64), return o->PostUserEvent(id, p32, p64);)
BOTH(PMPClient, ptr, SendRequest, (, PMPDBSCommandH* cmd), return o->SendRequest(cmd);)
BOTH(PMPClient, BOOL, SendDBSRequest, (, PMPDBSCommandH* cmd), NEED(cmd, 0); return o->SendDBSRequest(cmd);)
typedef const char* cstr;
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_0, (, cstr t, cstr p, cstr n, cstr sn, cstr tm, cstr f, cstr ow, cstr d), return o->AddDBSRequest(t, p, n, sn, tm, f, ow, d);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_1, (, cstr t, cstr p, cstr n, cstr sn, cstr tm, cstr f, cstr ow), return o->AddDBSRequest(t, p, n, sn, tm, f, ow);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_2, (, cstr t, cstr p, cstr n, cstr sn, cstr tm, cstr f), return o->AddDBSRequest(t, p, n, sn, tm, f);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_3, (, cstr t, cstr p, cstr n, cstr sn, cstr tm), return o->AddDBSRequest(t, p, n, sn, tm);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_4, (, cstr t, cstr p, cstr n, cstr sn), return o->AddDBSRequest(t, p, n, sn);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_5, (, cstr t, cstr p, cstr n), return o->AddDBSRequest(t, p, n);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_6, (, cstr t, cstr p), return o->AddDBSRequest(t, p);)
BOTH(PMPClient, ptr, AddDBSRequest__SWIG_7, (, cstr t, cstr key, int64 sn, int64 tm, int flag, BOOL overWrite, unsigned size, cstr data),
     return o->sendDBS(CID_ADD, t, {{"key", S(key)}, {"sn", sn}, {"time", tm}, {"flag", flag}, {"overWrite", overWrite != 0}, {"data", S(data, size)}});)
BOTH(PMPClient, ptr, UpdateDBSRequest, (, cstr t, cstr key, int64 sn, int64 tm, int flag, int64 ver, unsigned size, cstr data),
     return o->sendDBS(CID_UPDATE, t, {{"key", S(key)}, {"sn", sn}, {"time", tm}, {"flag", flag}, {"version", ver}, {"data", S(data, size)}});)
BOTH(PMPClient, ptr, QueryDBSRequest__SWIG_0, (, cstr t, cstr p, cstr n, cstr sn, cstr cnt), return o->QueryDBSRequest(t, p, n, sn, cnt);)
BOTH(PMPClient, ptr, QueryDBSRequest__SWIG_1, (, cstr t, cstr p, cstr n, cstr sn), return o->QueryDBSRequest(t, p, n, sn);)
BOTH(PMPClient, ptr, QueryDBSRequest__SWIG_2, (, cstr t, cstr p, cstr n), return o->QueryDBSRequest(t, p, n);)
BOTH(PMPClient, ptr, QueryDBSRequest__SWIG_3, (, cstr t, cstr p), return o->QueryDBSRequest(t, p);)
BOTH(PMPClient, ptr, QueryDBSRequest__SWIG_4, (, cstr t, cstr key, int64 sn, int cnt),
     return o->sendDBS(CID_QUERY_MESSAGE, t, {{"key", S(key)}, {"sn", sn}, {"count", cnt}});)
BOTH(PMPClient, ptr, QueryDBSRequest__SWIG_5, (, cstr t, cstr key, int64 sn, int cnt, int64 from, int64 last),
     return o->sendDBS(CID_QUERY_MESSAGE, t, {{"key", S(key)}, {"sn", sn}, {"count", cnt}, {"timeBegin", from}, {"timeEnd", last}});)
BOTH(PMPClient, ptr, CreateDBSBatchList, (, PMPDBSBatchListH* result), return o->CreateDBSBatchList(result);)
BOTH(PMPClient, ptr, AddDBSBatchRequest, (, cstr t, cstr key, PMPDBSBatchListH* list), return o->AddDBSBatchRequest(t, key, list);)
