/*
 * Data format codes; after DF_DBCMD = 11 the next three follow as 12, 13 and 14, and DF_USER is
 * 64.
 */
namespace PMPClientAPI {
public enum PMPDataFormat {
  DF_BINARY,
  DF_STRING,
  DF_FIELDS,
  DF_DBCMD = 11,
  DF_PSMSG,
  DF_JSONMSG,
  DF_JSONTXT,
  DF_USER = 64
}

}
