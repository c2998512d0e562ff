// Stand-in for the native PMP client library (PMPClientAPI.PInvoke.dll), written from the C#
// binding's callers; it is not the real product. The callbacks, byte arrays, boxes, error codes,
// field lists, JSON messages and store commands.
#include "pmp.hpp"

typedef char* (*StringCallback)(const char*);
typedef void (*ArgumentCallback)(const char* message, const char* paramName);
static StringCallback stringCallback;
static ArgumentCallback argumentNullCallback;

EXPORT void SWIGRegisterStringCallback_pmp(StringCallback cb) { stringCallback = cb; }
// Of the three argument callbacks only the null one is kept: it is the one the stand-in raises.
EXPORT void SWIGRegisterExceptionArgumentCallbacks_pmp(ArgumentCallback, ArgumentCallback argumentNull, ArgumentCallback) {
  argumentNullCallback = argumentNull;
}

str ret(const std::string& s) { return stringCallback ? stringCallback(s.c_str()) : nullptr; }
void argNull(const char* param) {
  if (argumentNullCallback) argumentNullCallback("null reference argument", param);
}

EXPORT int CSharp_PMPCPPVERION_get() { return 1; }

EXPORT ptr CSharp_new_ByteArray(int n) { return new unsigned char[n > 0 ? n : 0](); }
EXPORT void CSharp_delete_ByteArray(unsigned char* a) { delete[] a; }
EXPORT unsigned char CSharp_ByteArray_getitem(unsigned char* a, int i) { return a ? a[i] : 0; }
EXPORT void CSharp_ByteArray_setitem(unsigned char* a, int i, unsigned char v) { if (a) a[i] = v; }

#define BOX(B, T)                                                                       \
  EXPORT ptr CSharp_new_##B() { return new B(); }                                      \
  EXPORT void CSharp_delete_##B(B* b) { delete b; }                                    \
  EXPORT T CSharp_##B##_value_get(B* b) { return b ? T(b->value) : T(); }              \
  EXPORT void CSharp_##B##_value_set(B* b, T v) { if (b) b->value = v; }
BOX(PMPBoolBox, BOOL)
BOX(PMPIntBox, int)
BOX(PMPInt64Box, int64)
BOX(PMPUIntBox, unsigned)
EXPORT ptr CSharp_new_PMPStringBox() { return new PMPStringBox(); }
EXPORT void CSharp_delete_PMPStringBox(PMPStringBox* b) { delete b; }
EXPORT str CSharp_PMPStringBox_value_get(PMPStringBox* b) { return b ? ret(b->value) : nullptr; }
EXPORT void CSharp_PMPStringBox_value_set(PMPStringBox* b, const char* value) {
  NEED(value, void());
  if (b) b->value = value;
}

// Error codes.
PTR(PMPErrorCode)
BOTH(PMPErrorCode, int, GetCategory, (), return o->category;)
BOTH(PMPErrorCode, int, GetValue, (), return o->value;)
BOTH(PMPErrorCode, str, GetMsg, (), return ret(o->msg);)

std::shared_ptr<PMPErrorCode> errorCode(int value, int category, const std::string& msg) {
  auto e = std::make_shared<PMPErrorCode>();
  e->value = value;
  e->category = category;
  e->msg = msg;
  return e;
}
ptr error(int value, int category, const std::string& msg) { return handle(errorCode(value, category, msg)); }

static const char* categoryNames[] = {"EC_OS", "EC_CLIENT", "EC_SERVER"};
static const char* valueNames[] = {
    "EV_OK", "EV_FAIL", "EV_PENDING", "EV_TIMEOUT", "EV_NOT_OPEN", "EV_ALREAD_EXISTS", "EV_NOT_FOUND",
    "EV_INVALID_PARAM", "EV_INVALID_REQUEST", "EV_EOF", "EV_ACCESS_DENIED", "EV_INVALID_TOPIC", "EV_DATABASE",
    "EV_NOT_AVAILABE", "EV_CANCELED", "EV_NOT_LOGIN", "EV_NOT_CONNECTED", "EV_MAX_USER", "EV_MAX_RETRY"};

template <size_t N> static std::string name(const char* (&names)[N], int v) {
  return v >= 0 && size_t(v) < N ? names[v] : std::to_string(v);
}

EXPORT str CSharp_PMPErrorCodeMessage(PMPErrorCodeH* err) {
  NEED(err, nullptr);
  if (!*err) return ret("");
  PMPErrorCode& e = **err;
  return ret(name(categoryNames, e.category) + " " + name(valueNames, e.value) + (e.msg.empty() ? "" : ": " + e.msg));
}

// Field lists: (id, value) pairs under a cursor.
struct PMPFieldList : Obj {
  Fields fields;
  size_t cur = 0;
  std::string storage;
};
PTR(PMPFieldList)
EXPORT ptr CSharp_PMPCreateFieldList() { return handle(std::make_shared<PMPFieldList>()); }
ptr fieldList(const std::string* storage) {
  auto list = std::make_shared<PMPFieldList>();
  list->fields = parseStorage(reinterpret_cast<const unsigned char*>(storage->data()), storage->size());
  return handle(list);
}

static std::pair<std::string, std::string>* field(PMPFieldList* o) {
  return o->cur < o->fields.size() ? &o->fields[o->cur] : nullptr;
}
BOTH(PMPFieldList, ptr, Duplicate, (), return handle(std::make_shared<PMPFieldList>(*o));)
BOTH(PMPFieldList, void, First, (), o->cur = 0;)
BOTH(PMPFieldList, void, Next, (), if (field(o)) o->cur++;)
BOTH(PMPFieldList, BOOL, IsEof, (), return !field(o);)
BOTH(PMPFieldList, BOOL, Locate, (, const char* id),
     for (size_t i = 0; i < o->fields.size(); i++) if (o->fields[i].first == S(id)) return o->cur = i, 1;
     return 0;)
BOTH(PMPFieldList, void, Delete, (), if (field(o)) o->fields.erase(o->fields.begin() + o->cur);)
BOTH(PMPFieldList, ptr, GetFieldID, (), auto f = field(o); return f ? &f->first[0] : nullptr;)
BOTH(PMPFieldList, unsigned, GetFieldIDLength, (), auto f = field(o); return f ? f->first.size() : 0;)
BOTH(PMPFieldList, ptr, GetFieldValue, (), auto f = field(o); return f ? &f->second[0] : nullptr;)
BOTH(PMPFieldList, unsigned, GetFieldValueLength, (), auto f = field(o); return f ? f->second.size() : 0;)
BOTH(PMPFieldList, str, GetFieldIDAsString, (), auto f = field(o); return ret(f ? f->first : "");)
BOTH(PMPFieldList, str, GetFieldValueAsString, (), auto f = field(o); return ret(f ? f->second : "");)
BOTH(PMPFieldList, void, Clear, (), o->fields.clear(); o->cur = 0;)
// The buffer stays where it is while the fields are unchanged, so its address and size pair up.
static std::string& storage(PMPFieldList* o) {
  std::string s = fieldStorage(o->fields);
  if (s != o->storage) o->storage = s;
  return o->storage;
}
BOTH(PMPFieldList, unsigned, GetStorageSize, (), return storage(o).size();)
BOTH(PMPFieldList, ptr, GetStorageAddress, (), return &storage(o)[0];)
BOTH(PMPFieldList, void, Append__SWIG_0, (, const char* ID, const char* value),
     NEED(ID, void()); NEED(value, void()); o->fields.emplace_back(ID, value);)
BOTH(PMPFieldList, void, Append__SWIG_1, (, const char* id, unsigned idLength, const char* value, unsigned valueLength),
     o->fields.emplace_back(std::string(id ? id : "", id ? idLength : 0), std::string(value ? value : "", value ? valueLength : 0));)
BOTH(PMPFieldList, void, SetStorage, (, const unsigned char* data, unsigned size, BOOL copy),
     o->fields = data ? parseStorage(data, size) : Fields(); o->cur = 0;)

// JSON messages: an object or an array, with a cursor over its members.
PTR(PMPJsonMessage)
std::shared_ptr<PMPJsonMessage> message(json j) {
  auto m = std::make_shared<PMPJsonMessage>();
  m->j = std::move(j);
  return m;
}
static ptr messageHandle(const json* v) { return handle(v && v->is_structured() ? message(*v) : nullptr); }

static json::iterator at(PMPJsonMessage* o) {
  return o->cur < o->j.size() ? std::next(o->j.begin(), o->cur) : o->j.end();
}
static json* value(PMPJsonMessage* o) { auto it = at(o); return it == o->j.end() ? nullptr : &*it; }
static const std::string* valueName(PMPJsonMessage* o) {
  auto it = at(o);
  return it == o->j.end() || !o->j.is_object() ? nullptr : &it.key();
}
static json* member(PMPJsonMessage* o, const std::string& name) {
  if (!o->j.is_object()) return nullptr;
  auto it = o->j.find(name);
  return it == o->j.end() ? nullptr : &*it;
}
static const char* bytes(PMPJsonMessage* o, json* v) {
  if (!v) return nullptr;
  if (v->is_string()) return v->get_ref<std::string&>().data();
  o->text = jsonText(*v);
  return o->text.data();
}
static unsigned size(json* v) { return !v ? 0 : v->is_string() ? v->get_ref<std::string&>().size() : jsonText(*v).size(); }
static int format(const json* v) {
  return !v ? JF_NULL : v->is_object() ? JF_OBJECT : v->is_array() ? JF_ARRAY : v->is_string() ? JF_STRING
       : v->is_number() ? JF_INTEGER : v->is_boolean() ? JF_BOOLEAN : JF_NULL;
}
static bool read(const json* v, std::string& out) { return v && v->is_string() && (out = v->get<std::string>(), true); }
static bool read(const json* v, bool& out) { return v && v->is_boolean() && (out = v->get<bool>(), true); }
static bool read(const json* v, int64& out) { return v && v->is_number() && (out = v->get<int64>(), true); }
static bool read(const json* v, int& out) { int64 n; return read(v, n) && (out = int(n), true); }
template <class T> static T as(const json* v, T fail = T()) { read(v, fail); return fail; }

BOTH(PMPJsonMessage, ptr, Duplicate, (), return handle(message(o->j));)
BOTH(PMPJsonMessage, str, ToText__SWIG_0, (, BOOL formated), return ret(jsonText(o->j, formated ? 2 : -1));)
BOTH(PMPJsonMessage, str, ToText__SWIG_1, (), return ret(jsonText(o->j));)
BOTH(PMPJsonMessage, void, FirstValue, (), o->cur = 0;)
BOTH(PMPJsonMessage, void, NextValue, (), if (value(o)) o->cur++;)
BOTH(PMPJsonMessage, BOOL, IsEof, (), return !value(o);)
BOTH(PMPJsonMessage, unsigned, GetValueFormat, (), return format(value(o));)
BOTH(PMPJsonMessage, ptr, GetValueNameAddress, (), auto n = valueName(o); return n ? (ptr)n->data() : nullptr;)
BOTH(PMPJsonMessage, unsigned, GetValueNameSize, (), auto n = valueName(o); return n ? n->size() : 0;)
BOTH(PMPJsonMessage, str, GetValueName, (), auto n = valueName(o); return ret(n ? *n : "");)
BOTH(PMPJsonMessage, ptr, GetValueAddress, (), return (ptr)bytes(o, value(o));)
BOTH(PMPJsonMessage, unsigned, GetValueSize, (), return size(value(o));)
BOTH(PMPJsonMessage, str, GetValueAsString, (), return ret(as<std::string>(value(o)));)
BOTH(PMPJsonMessage, BOOL, GetValueAsBoolean, (), return as<bool>(value(o));)
BOTH(PMPJsonMessage, int, GetValueAsInt32, (), return as<int>(value(o));)
BOTH(PMPJsonMessage, int64, GetValueAsInt64, (), return as<int64>(value(o));)
BOTH(PMPJsonMessage, str, GetValueAsText, (), auto v = value(o); return ret(v ? jsonText(*v) : "");)
BOTH(PMPJsonMessage, ptr, GetValueAsMessage, (), return messageHandle(value(o));)
BOTH(PMPJsonMessage, BOOL, IsObject, (), return o->j.is_object();)
static BOOL locate(PMPJsonMessage* o, const std::string& name) {
  json* v = member(o, name);
  if (v) o->cur = std::distance(o->j.begin(), o->j.find(name));
  return v != nullptr;
}
BOTH(PMPJsonMessage, BOOL, LocateValue__SWIG_0, (, const char* name, int len), return locate(o, S(name, len));)
BOTH(PMPJsonMessage, BOOL, LocateValue__SWIG_1, (, const char* name), return locate(o, S(name));)
BOTH(PMPJsonMessage, str, ValueAsText, (, const char* name), auto v = member(o, S(name)); return ret(v ? jsonText(*v) : "");)
BOTH(PMPJsonMessage, str, ValueAsString__SWIG_0, (, const char* name, const char* failDefault),
     NEED(failDefault, Ret()); return ret(as<std::string>(member(o, S(name)), failDefault));)
BOTH(PMPJsonMessage, str, ValueAsString__SWIG_1, (, const char* name), return ret(as<std::string>(member(o, S(name))));)
BOTH(PMPJsonMessage, ptr, ValueAsMessage__SWIG_0, (, const char* name), return messageHandle(member(o, S(name)));)
BOTH(PMPJsonMessage, BOOL, ValueAsMessage__SWIG_1, (, const char* name, PMPJsonMessageH* retValue),
     json* v = member(o, S(name)); if (!v || !v->is_structured()) return 0;
     if (retValue) *retValue = message(*v); return 1;)
#define VALUE_AS(NAME, T, BOX)                                                                              \
  BOTH(PMPJsonMessage, T, NAME##__SWIG_0, (, const char* name, T failDefault), return as(member(o, S(name)), failDefault);) \
  BOTH(PMPJsonMessage, T, NAME##__SWIG_1, (, const char* name), return as<T>(member(o, S(name)));)           \
  BOTH(PMPJsonMessage, BOOL, NAME##__SWIG_2, (, const char* name, BOX* box), T v; return read(member(o, S(name)), box ? box->value : v);)
VALUE_AS(ValueAsInt32, int, PMPIntBox)
VALUE_AS(ValueAsInt64, int64, PMPInt64Box)
BOTH(PMPJsonMessage, BOOL, ValueAsBoolean__SWIG_0, (, const char* name, BOOL failDefault), return as(member(o, S(name)), failDefault != 0);)
BOTH(PMPJsonMessage, BOOL, ValueAsBoolean__SWIG_1, (, const char* name), return as<bool>(member(o, S(name)));)
BOTH(PMPJsonMessage, BOOL, ValueAsBoolean__SWIG_2, (, const char* name, PMPBoolBox* box), bool v; return read(member(o, S(name)), box ? box->value : v);)
BOTH(PMPJsonMessage, BOOL, ValueAsString__SWIG_2, (, const char* name, PMPStringBox* box), std::string v; return read(member(o, S(name)), box ? box->value : v);)

static ptr parse(const std::string& txt) {
  json j = json::parse(txt, nullptr, false);
  return handle(!j.is_discarded() && j.is_structured() ? message(std::move(j)) : nullptr);
}
EXPORT ptr CSharp_PMPCreateJsonMessage__SWIG_0(const char* txt, int len) { return parse(S(txt, len)); }
EXPORT ptr CSharp_PMPCreateJsonMessage__SWIG_1(const char* txt) { return parse(S(txt)); }

// The JSON creator: a stack of open containers.
struct PMPJsonMessageCreator : Obj {
  std::vector<json> open;
  json result;
};
PTR(PMPJsonMessageCreator)
EXPORT ptr CSharp_PMPCreateJsonMessageCreator() { return handle(std::make_shared<PMPJsonMessageCreator>()); }

static void add(PMPJsonMessageCreator* o, json v, const char* name, int len) {
  if (o->open.empty()) o->result = std::move(v);
  else if (o->open.back().is_array()) o->open.back().push_back(std::move(v));
  else o->open.back()[S(name, len)] = std::move(v);
}
static void end(PMPJsonMessageCreator* o, const char* name, int len) {
  if (o->open.empty()) return;
  json v = std::move(o->open.back());
  o->open.pop_back();
  add(o, std::move(v), name, len);
}
static json messageValue(PMPJsonMessageH* m) { return *m ? (*m)->j : json(); }

BOTH(PMPJsonMessageCreator, void, BeginObject, (), o->open.push_back(json::object());)
BOTH(PMPJsonMessageCreator, void, BeginArray, (), o->open.push_back(json::array());)
#define NAMED(NAME, PARAMS, NEEDS, V)                                                            \
  BOTH(PMPJsonMessageCreator, void, NAME##__SWIG_0, (U PARAMS, const char* n, int len), NEEDS add(o, V, n, len);) \
  BOTH(PMPJsonMessageCreator, void, NAME##__SWIG_1, (U PARAMS, const char* n), NEEDS add(o, V, n, -1);)            \
  BOTH(PMPJsonMessageCreator, void, NAME##__SWIG_2, PARAMS, NEEDS add(o, V, nullptr, -1);)
NAMED(AddInt32, (, int v), , json(v))
NAMED(AddInt64, (, int64 v), , json(v))
NAMED(AddBoolean, (, BOOL v), , json(v != 0))
NAMED(AddMessage, (, PMPJsonMessageH* msg), NEED(msg, void());, messageValue(msg))
BOTH(PMPJsonMessageCreator, void, EndObject__SWIG_0, (, const char* n, int len), end(o, n, len);)
BOTH(PMPJsonMessageCreator, void, EndObject__SWIG_1, (, const char* n), end(o, n, -1);)
BOTH(PMPJsonMessageCreator, void, EndObject__SWIG_2, (), end(o, nullptr, -1);)
BOTH(PMPJsonMessageCreator, void, EndArray__SWIG_0, (, const char* n, int len), end(o, n, len);)
BOTH(PMPJsonMessageCreator, void, EndArray__SWIG_1, (, const char* n), end(o, n, -1);)
BOTH(PMPJsonMessageCreator, void, EndArray__SWIG_2, (), end(o, nullptr, -1);)
BOTH(PMPJsonMessageCreator, void, AddString__SWIG_0, (, const char* v, int vlen, const char* n, int len), add(o, S(v, vlen), n, len);)
BOTH(PMPJsonMessageCreator, void, AddString__SWIG_1, (, const char* v, int vlen, const char* n), add(o, S(v, vlen), n, -1);)
BOTH(PMPJsonMessageCreator, void, AddString__SWIG_2, (, const char* v, int vlen), add(o, S(v, vlen), nullptr, -1);)
BOTH(PMPJsonMessageCreator, void, AddString__SWIG_3, (, const char* v), add(o, S(v), nullptr, -1);)
BOTH(PMPJsonMessageCreator, ptr, CreateMessage, (), return messageHandle(&o->result);)

// Store commands: header fields and one body, a string, binary bytes or a JSON message.
PTR(PMPDBSCommand)
EXPORT ptr CSharp_PMPCreateDBStoreMessage() { return handle(std::make_shared<PMPDBSCommand>()); }

static std::shared_ptr<PMPDBSCommand> duplicate(const PMPDBSCommand& c) {
  auto d = std::make_shared<PMPDBSCommand>(c);
  if (d->json) d->json = message(d->json->j);
  return d;
}
static void body(PMPDBSCommand* o, int format, std::string b, std::shared_ptr<PMPJsonMessage> j) {
  o->format = format;
  o->body = std::move(b);
  o->json = std::move(j);
}
BOTH(PMPDBSCommand, ptr, Duplicate, (), return handle(duplicate(*o));)
PROP(PMPDBSCommand, int, ID, id)
PROP(PMPDBSCommand, int, Category, category)
PROP(PMPDBSCommand, int, Version, version)
PROP(PMPDBSCommand, int, ErrorValue, error)
SPROP(PMPDBSCommand, TopicName, topic)
SPROP(PMPDBSCommand, UserName, user)
SPROP(PMPDBSCommand, SessionID, session)
SPROP(PMPDBSCommand, ConnectionID, connection)
BOTH(PMPDBSCommand, int, GetBodyFormat, (), return o->format;)
BOTH(PMPDBSCommand, str, GetStringBody, (), return ret(o->format == DF_STRING ? o->body : "");)
BOTH(PMPDBSCommand, int, GetStringBodySize, (), return o->format == DF_STRING ? o->body.size() : 0;)
BOTH(PMPDBSCommand, void, SetStringBody, (, const char* v), body(o, DF_STRING, S(v), nullptr);)
BOTH(PMPDBSCommand, ptr, GetBinaryBodyAddress, (), return o->format == DF_BINARY && !o->body.empty() ? &o->body[0] : nullptr;)
BOTH(PMPDBSCommand, int, GetBinaryBodySize, (), return o->format == DF_BINARY ? o->body.size() : 0;)
BOTH(PMPDBSCommand, void, SetBinaryBody, (, const char* p, int c), body(o, DF_BINARY, p && c > 0 ? std::string(p, c) : "", nullptr);)
BOTH(PMPDBSCommand, ptr, GetJsonBody, (), return handle(o->format == DF_JSONMSG ? o->json : nullptr);)
BOTH(PMPDBSCommand, void, SetJsonBody, (, PMPJsonMessageH* msg), NEED(msg, void()); body(o, DF_JSONMSG, "", *msg);)

std::shared_ptr<PMPDBSCommand> command(int id, const std::string& topic, json b) {
  auto c = std::make_shared<PMPDBSCommand>();
  c->id = id;
  c->category = CAT_HISTOCIALDATA;
  c->topic = topic;
  body(c.get(), DF_JSONMSG, "", message(std::move(b)));
  return c;
}
json commandToJson(const PMPDBSCommand& c) {
  json b = c.format == DF_JSONMSG ? (c.json ? c.json->j : json()) : c.format == DF_STRING ? json(c.body)
                                  : json(std::vector<unsigned char>(c.body.begin(), c.body.end()));
  return {{"id", c.id}, {"category", c.category}, {"version", c.version}, {"topic", c.topic}, {"user", c.user},
          {"session", c.session}, {"connection", c.connection}, {"error", c.error}, {"format", c.format}, {"body", b}};
}
std::shared_ptr<PMPDBSCommand> commandFromJson(const json& j) {
  auto c = std::make_shared<PMPDBSCommand>();
  c->id = j.value("id", 0);
  c->category = j.value("category", 0);
  c->version = j.value("version", 0);
  c->error = j.value("error", 0);
  c->topic = j.value("topic", "");
  c->user = j.value("user", "");
  c->session = j.value("session", "");
  c->connection = j.value("connection", "");
  json b = j.value("body", json());
  int format = j.value("format", int(DF_BINARY));
  if (format == DF_JSONMSG) body(c.get(), format, "", message(b));
  else if (format == DF_STRING) body(c.get(), format, b.is_string() ? b.get<std::string>() : "", nullptr);
  else {
    auto bytes = b.is_array() ? b.get<std::vector<unsigned char>>() : std::vector<unsigned char>();
    body(c.get(), format, std::string(bytes.begin(), bytes.end()), nullptr);
  }
  return c;
}

// The store requests and their reply checks.
static json record(PMPJsonMessageH* data, int64 sn, int64 tm, unsigned flag, bool overWrite) {
  return {{"sn", sn}, {"time", tm}, {"flag", flag}, {"overWrite", overWrite}, {"data", messageValue(data)}};
}
#define ADD_REQUEST(NAME, OVERWRITE)                                                                        \
  EXPORT ptr CSharp_##NAME##__SWIG_0(const char* t, PMPJsonMessageH* data, int64 sn, int64 tm, unsigned flag) { \
    NEED(data, nullptr);                                                                                    \
    return handle(command(CID_ADD, S(t), record(data, sn, tm, flag, OVERWRITE)));                           \
  }                                                                                                         \
  EXPORT ptr CSharp_##NAME##__SWIG_1(const char* t, PMPJsonMessageH* data, int64 sn, int64 tm) {           \
    return CSharp_##NAME##__SWIG_0(t, data, sn, tm, 0);                                                     \
  }                                                                                                         \
  EXPORT ptr CSharp_##NAME##__SWIG_2(const char* t, PMPJsonMessageH* data, int64 sn) { return CSharp_##NAME##__SWIG_0(t, data, sn, 0, 0); } \
  EXPORT ptr CSharp_##NAME##__SWIG_3(const char* t, PMPJsonMessageH* data) { return CSharp_##NAME##__SWIG_0(t, data, 0, 0, 0); }
ADD_REQUEST(CreateAddRequest, false)
ADD_REQUEST(CreateAddAlwaysRequest, true)

EXPORT ptr CSharp_BatchAddRequestInit() {
  auto c = std::make_shared<PMPJsonMessageCreator>();
  c->open.push_back(json::array());
  return handle(c);
}
EXPORT void CSharp_BatchAddRequestAddItem__SWIG_0(PMPJsonMessageCreatorH* jmc, PMPJsonMessageH* data, int64 sn, int64 tm,
                                                  unsigned flag, int overWrite) {
  NEED(jmc, void());
  NEED(data, void());
  if (*jmc) add(jmc->get(), record(data, sn, tm, flag, overWrite != 0), nullptr, -1);
}
EXPORT void CSharp_BatchAddRequestAddItem__SWIG_1(PMPJsonMessageCreatorH* jmc, PMPJsonMessageH* data, int64 sn, int64 tm, unsigned flag) {
  CSharp_BatchAddRequestAddItem__SWIG_0(jmc, data, sn, tm, flag, 0);
}
EXPORT void CSharp_BatchAddRequestAddItem__SWIG_2(PMPJsonMessageCreatorH* jmc, PMPJsonMessageH* data, int64 sn, int64 tm) {
  CSharp_BatchAddRequestAddItem__SWIG_0(jmc, data, sn, tm, 0, 0);
}
EXPORT void CSharp_BatchAddRequestAddItem__SWIG_3(PMPJsonMessageCreatorH* jmc, PMPJsonMessageH* data, int64 sn) {
  CSharp_BatchAddRequestAddItem__SWIG_0(jmc, data, sn, 0, 0, 0);
}
EXPORT void CSharp_BatchAddRequestAddItem__SWIG_4(PMPJsonMessageCreatorH* jmc, PMPJsonMessageH* data) {
  CSharp_BatchAddRequestAddItem__SWIG_0(jmc, data, 0, 0, 0, 0);
}
EXPORT ptr CSharp_CreateBatchAddRequest(const char* t, PMPJsonMessageCreatorH* jmc) {
  NEED(jmc, nullptr);
  json items = json::array();
  if (*jmc) {
    while (!(*jmc)->open.empty()) end(jmc->get(), nullptr, -1);
    if ((*jmc)->result.is_array()) items = (*jmc)->result;
  }
  return handle(command(CID_ADD, S(t), {{"items", items}}));
}

EXPORT ptr CSharp_CreateCheckedUpdateRequest__SWIG_0(const char* t, PMPJsonMessageH* data, int64 sn, int64 tm, int64 version, unsigned flag) {
  NEED(data, nullptr);
  return handle(command(CID_UPDATE, S(t), {{"sn", sn}, {"time", tm}, {"flag", flag}, {"version", version}, {"data", messageValue(data)}}));
}
EXPORT ptr CSharp_CreateCheckedUpdateRequest__SWIG_1(const char* t, PMPJsonMessageH* data, int64 sn, int64 tm, int64 version) {
  return CSharp_CreateCheckedUpdateRequest__SWIG_0(t, data, sn, tm, version, 0);
}
// An unchecked update is a checked one with version 0, which the server does not compare.
EXPORT ptr CSharp_CreateUpdateRequest__SWIG_0(const char* t, PMPJsonMessageH* data, int64 sn, int64 tm, unsigned flag) {
  return CSharp_CreateCheckedUpdateRequest__SWIG_0(t, data, sn, tm, 0, flag);
}
EXPORT ptr CSharp_CreateUpdateRequest__SWIG_1(const char* t, PMPJsonMessageH* data, int64 sn, int64 tm) {
  return CSharp_CreateCheckedUpdateRequest__SWIG_0(t, data, sn, tm, 0, 0);
}
EXPORT ptr CSharp_CreateRemoveRequest(const char* t, int64 sn, int count) {
  return handle(command(CID_REMOVE, S(t), {{"sn", sn}, {"count", count}}));
}
EXPORT ptr CSharp_CreateRemoveByTimeRequest(const char* t, int64 timeBegin, int64 timeEnd, int64 sn, int count) {
  return handle(command(CID_REMOVE_BYTIME, S(t), {{"timeBegin", timeBegin}, {"timeEnd", timeEnd}, {"sn", sn}, {"count", count}}));
}
EXPORT ptr CSharp_CreateRemoveTopicRequest(const char* t) { return handle(command(CID_REMOVE_TOPIC, S(t), json::object())); }
EXPORT ptr CSharp_CreateQueryMessageRequest(const char* t, int64 sn, int count) {
  return handle(command(CID_QUERY_MESSAGE, S(t), {{"sn", sn}, {"count", count}}));
}
EXPORT ptr CSharp_CreateQueryMessageByTimeRequest(const char* t, int64 sn, int count, int64 timeBegin, int64 timeEnd) {
  return handle(command(CID_QUERY_MESSAGE, S(t), {{"sn", sn}, {"count", count}, {"timeBegin", timeBegin}, {"timeEnd", timeEnd}}));
}
EXPORT ptr CSharp_CreateQueryTopicRequest(const char* t, int64 timeBegin, int64 timeEnd) {
  return handle(command(CID_QUERY_TOPIC, S(t), {{"timeBegin", timeBegin}, {"timeEnd", timeEnd}}));
}
EXPORT ptr CSharp_CreateQueryTopicListRequest(const char* t, const char* startTopic, int count) {
  return handle(command(CID_QUERY_TOPIC_LIST, S(t), {{"startTopic", S(startTopic)}, {"count", count}}));
}

#define CHECK_REPLY(NAME, ID) \
  EXPORT int CSharp_##NAME(PMPDBSCommandH* reply) { \
    NEED(reply, EV_INVALID_REQUEST);                 \
    return *reply && (*reply)->id == ID ? (*reply)->error : EV_INVALID_REQUEST; \
  }
CHECK_REPLY(CheckAddReply, CID_ADD_REPLY)
CHECK_REPLY(CheckUpdateReply, CID_UPDATE_REPLY)
CHECK_REPLY(CheckRemoveReply, CID_REMOVE_REPLY)
CHECK_REPLY(CheckRemoveByTimeReply, CID_REMOVE_BYTIME_REPLY)
CHECK_REPLY(CheckRemoveTopicReply, CID_REMOVE_TOPIC_REPLY)
CHECK_REPLY(CheckQueryMessageReply, CID_QUERY_MESSAGE_REPLY)
CHECK_REPLY(CheckQueryTopicRequestReply, CID_QUERY_TOPIC_REPLY)
CHECK_REPLY(CheckQueryTopicListRequestReply, CID_QUERY_TOPIC_LIST_REPLY)
