/*
 * Error category codes, fixed explicitly at 0, 1 and 2.
 */
namespace PMPClientAPI {
public enum PMPErrorCategory {
  EC_OS = 0,
  EC_CLIENT = 1,
  EC_SERVER = 2
}

}
