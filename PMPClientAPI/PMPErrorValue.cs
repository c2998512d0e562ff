/*
 * Error result codes fixed at 0 through 18, with EV_OK as 0, so integer values cast to this enum
 * keep their meaning.
 */
namespace PMPClientAPI {
public enum PMPErrorValue {
  EV_OK = 0,
  EV_FAIL = 1,
  EV_PENDING = 2,
  EV_TIMEOUT = 3,
  EV_NOT_OPEN = 4,
  EV_ALREAD_EXISTS = 5,
  EV_NOT_FOUND = 6,
  EV_INVALID_PARAM = 7,
  EV_INVALID_REQUEST = 8,
  EV_EOF = 9,
  EV_ACCESS_DENIED = 10,
  EV_INVALID_TOPIC = 11,
  EV_DATABASE = 12,
  EV_NOT_AVAILABE = 13,
  EV_CANCELED = 14,
  EV_NOT_LOGIN = 15,
  EV_NOT_CONNECTED = 16,
  EV_MAX_USER = 17,
  EV_MAX_RETRY = 18
}

}
