/*
 * Command category codes, with PMPDBSCCAT_UNKNOWN as 0 and PMPDBSCCAT_HISTOCIALDATA as 1.
 */
namespace PMPClientAPI {
public enum PMPDBSCommandCategory {
  PMPDBSCCAT_UNKNOWN,
  PMPDBSCCAT_HISTOCIALDATA
}

}
