/*
 * JSON value kinds, numbered in declared order from 0 (JF_NULL) to 5 (JF_BOOLEAN).
 */
namespace PMPClientAPI {
public enum PMPJsonValueFormat {
  JF_NULL,
  JF_OBJECT,
  JF_ARRAY,
  JF_STRING,
  JF_INTEGER,
  JF_BOOLEAN
}

}
