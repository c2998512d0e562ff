// Stand-in for the native PMP client library and its server, written from the C# binding's
// callers (PMPClientAPI); it is not the real product. Shared declarations.
#pragma once
#include <nlohmann/json.hpp>
#include <netdb.h>
#include <sys/socket.h>
#include <cstring>
#include <memory>
#include <string>
#include <utility>
#include <vector>

using json = nlohmann::ordered_json;

enum { EC_OS, EC_CLIENT, EC_SERVER };
enum { EV_OK, EV_FAIL, EV_PENDING, EV_TIMEOUT, EV_NOT_OPEN, EV_ALREAD_EXISTS, EV_NOT_FOUND, EV_INVALID_PARAM,
       EV_INVALID_REQUEST, EV_EOF, EV_ACCESS_DENIED, EV_INVALID_TOPIC, EV_DATABASE, EV_NOT_AVAILABE, EV_CANCELED,
       EV_NOT_LOGIN, EV_NOT_CONNECTED, EV_MAX_USER, EV_MAX_RETRY };
enum { CID_UNKNOWN, CID_ADD, CID_ADD_REPLY, CID_UPDATE, CID_UPDATE_REPLY, CID_REMOVE, CID_REMOVE_REPLY,
       CID_REMOVE_BYTIME, CID_REMOVE_BYTIME_REPLY, CID_REMOVE_TOPIC, CID_REMOVE_TOPIC_REPLY, CID_QUERY_MESSAGE = 12,
       CID_QUERY_MESSAGE_REPLY, CID_QUERY_TOPIC, CID_QUERY_TOPIC_REPLY, CID_QUERY_TOPIC_LIST,
       CID_QUERY_TOPIC_LIST_REPLY };
enum { DF_BINARY, DF_STRING, DF_FIELDS, DF_DBCMD = 11, DF_PSMSG, DF_JSONMSG, DF_JSONTXT, DF_USER = 64 };
enum { CT_HTTP, CT_TCP };
enum { JF_NULL, JF_OBJECT, JF_ARRAY, JF_STRING, JF_INTEGER, JF_BOOLEAN };
enum { CAT_UNKNOWN, CAT_HISTOCIALDATA };

// JSON as text; bytes that are not UTF-8 (a string cut by its length) become U+FFFD.
inline std::string jsonText(const json& j, int indent = -1) {
  return j.dump(indent, ' ', false, json::error_handler_t::replace);
}

// HOST:PORT as a TCP address, for the client and the server; null when it has no port or does not
// resolve. The caller frees it with freeaddrinfo.
inline addrinfo* resolve(const std::string& address, int flags = 0) {
  size_t colon = address.rfind(':');
  addrinfo hints{}, *res = nullptr;
  hints.ai_socktype = SOCK_STREAM;
  hints.ai_flags = flags;
  if (colon == std::string::npos || getaddrinfo(address.substr(0, colon).c_str(), address.c_str() + colon + 1, &hints, &res))
    return nullptr;
  return res;
}

// The wire: one JSON value a line over TCP, the stand-in's own format.
inline bool sendLine(int fd, const json& j) {
  std::string s = jsonText(j) + "\n";
  for (size_t off = 0; off < s.size();) {
    ssize_t n = ::send(fd, s.data() + off, s.size() - off, MSG_NOSIGNAL);
    if (n <= 0) return false;
    off += n;
  }
  return true;
}

struct LineReader {
  int fd;
  std::string buf;
  bool next(json& j) {
    for (;;) {
      size_t p = buf.find('\n');
      if (p != std::string::npos) {
        j = json::parse(buf.substr(0, p), nullptr, false);
        buf.erase(0, p + 1);
        if (!j.is_discarded()) return true;
        continue;
      }
      char tmp[4096];
      ssize_t n = ::recv(fd, tmp, sizeof tmp, 0);
      if (n <= 0) return false;
      buf.append(tmp, n);
    }
  }
};

// A field list's storage: a 4-byte length before each id and each value.
typedef std::vector<std::pair<std::string, std::string>> Fields;

inline std::string fieldStorage(const Fields& fields) {
  std::string s;
  for (auto& f : fields)
    for (const std::string* v : {&f.first, &f.second}) {
      uint32_t n = v->size();
      s.append(reinterpret_cast<const char*>(&n), 4);
      s += *v;
    }
  return s;
}

inline Fields parseStorage(const unsigned char* p, size_t size) {
  Fields fields;
  std::string part[2];
  for (size_t off = 0, i = 0; off + 4 <= size; i ^= 1) {
    uint32_t n;
    memcpy(&n, p + off, 4);
    if (n > size - off - 4) break;
    part[i].assign(reinterpret_cast<const char*>(p) + off + 4, n);
    off += 4 + n;
    if (i) fields.emplace_back(part[0], part[1]);
  }
  return fields;
}

#ifdef PMP_LIBRARY
#define EXPORT extern "C" __attribute__((visibility("default")))
typedef void* ptr;
typedef char* str;
typedef unsigned int BOOL;
typedef long long int64;

// Shared by the handles: a raw object that a handle already holds is shared, not owned twice.
struct Obj : std::enable_shared_from_this<Obj> {
  virtual ~Obj() {}
};

template <class X> std::shared_ptr<X> share(X* raw) {
  if (!raw) return nullptr;
  if (auto s = raw->weak_from_this().lock()) return std::static_pointer_cast<X>(s);
  return std::shared_ptr<X>(raw);
}
template <class X> ptr handle(std::shared_ptr<X> p) { return new std::shared_ptr<X>(std::move(p)); }

str ret(const std::string& s);        // a string handed to the managed side
void argNull(const char* param);      // raises ArgumentNullException on the managed side
inline std::string S(const char* s, int len = -1) {
  if (!s) return std::string();
  size_t n = strlen(s);
  return std::string(s, len < 0 || size_t(len) > n ? n : size_t(len));
}
#define NEED(p, ...) if (!(p)) return argNull(#p), __VA_ARGS__

#define U(...) __VA_ARGS__
// One member exported twice: through the object itself (X) and through a handle (XPtr).
#define BOTH(X, R, NAME, PARAMS, ...)                                                             \
  EXPORT R CSharp_##X##_##NAME(X* o U PARAMS) { typedef R Ret; if (!o) return Ret(); __VA_ARGS__ }  \
  EXPORT R CSharp_##X##Ptr_##NAME(std::shared_ptr<X>* h U PARAMS) {                                \
    typedef R Ret; X* o = h ? h->get() : nullptr; if (!o) return Ret(); __VA_ARGS__ }
#define PROP(X, T, NAME, F) BOTH(X, T, Get##NAME, (), return o->F;) BOTH(X, void, Set##NAME, (, T v), o->F = v;)
#define SPROP(X, NAME, F) BOTH(X, str, Get##NAME, (), return ret(o->F);) BOTH(X, void, Set##NAME, (, const char* v), o->F = S(v);)

// The handle exports every XPtr has.
#define PTR(X)                                                                                     \
  typedef std::shared_ptr<X> X##H;                                                                 \
  EXPORT ptr CSharp_new_##X##Ptr__SWIG_0() { return new X##H(); }                                 \
  EXPORT ptr CSharp_new_##X##Ptr__SWIG_1(X* raw) { return new X##H(share(raw)); }                  \
  EXPORT ptr CSharp_new_##X##Ptr__SWIG_2(X##H* right) { NEED(right, nullptr); return new X##H(*right); } \
  EXPORT void CSharp_delete_##X##Ptr(X##H* h) { delete h; }                                        \
  EXPORT void CSharp_delete_##X(X* o) { if (o && o->weak_from_this().expired()) delete o; }        \
  EXPORT ptr CSharp_##X##Ptr_Swap(X##H* h, X##H* a) { NEED(a, nullptr); if (h) h->swap(*a); return h; } \
  EXPORT ptr CSharp_##X##Ptr___ref__(X##H* h) { return h ? h->get() : nullptr; }                   \
  EXPORT ptr CSharp_##X##Ptr___deref__(X##H* h) { return h ? h->get() : nullptr; }                 \
  EXPORT void CSharp_##X##Ptr_Reset__SWIG_0(X##H* h, X* raw) { if (h) *h = share(raw); }           \
  EXPORT void CSharp_##X##Ptr_Reset__SWIG_1(X##H* h) { if (h) h->reset(); }                        \
  EXPORT BOOL CSharp_##X##Ptr_IsNull(X##H* h) { return !h || !*h; }

ptr fieldList(const std::string* storage);  // a new list from field storage

struct PMPErrorCode : Obj {
  int category = EC_CLIENT, value = EV_OK;
  std::string msg;
};
std::shared_ptr<PMPErrorCode> errorCode(int value, int category, const std::string& msg);
ptr error(int value, int category = EC_CLIENT, const std::string& msg = "");

struct PMPJsonMessage : Obj {
  json j;
  size_t cur = 0;
  std::string text;
};
std::shared_ptr<PMPJsonMessage> message(json j);

struct PMPDBSCommand : Obj {
  int id = CID_UNKNOWN, category = CAT_UNKNOWN, version = 0, error = EV_OK, format = DF_BINARY;
  std::string topic, user, session, connection, body;
  std::shared_ptr<PMPJsonMessage> json;
};
std::shared_ptr<PMPDBSCommand> command(int id, const std::string& topic, ::json body);
::json commandToJson(const PMPDBSCommand& c);
std::shared_ptr<PMPDBSCommand> commandFromJson(const ::json& j);

typedef std::shared_ptr<PMPErrorCode> PMPErrorCodeH;
typedef std::shared_ptr<PMPJsonMessage> PMPJsonMessageH;
typedef std::shared_ptr<PMPDBSCommand> PMPDBSCommandH;

struct PMPStringBox { std::string value; };
struct PMPBoolBox { bool value = false; };
struct PMPIntBox { int value = 0; };
struct PMPInt64Box { long long value = 0; };
struct PMPUIntBox { unsigned value = 0; };
#endif
