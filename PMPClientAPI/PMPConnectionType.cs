/*
 * Lists the two connection kinds, CT_HTTP as 0 and CT_TCP as 1.
 */
namespace PMPClientAPI {
public enum PMPConnectionType {
  CT_HTTP,
  CT_TCP
}

}
