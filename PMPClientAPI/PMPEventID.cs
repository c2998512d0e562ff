/*
 * Event identifiers, where EVID_TIMER is 0 and EVID_USER is 100.
 */
namespace PMPClientAPI {
public enum PMPEventID {
  EVID_TIMER = 0x0,
  EVID_USER = 100
}

}
