/*
 * Event model choice, with EM_GUI as 0 and EM_WORKTHREAD as 1.
 */
namespace PMPClientAPI {
public enum PMPEventModel {
  EM_GUI = 0,
  EM_WORKTHREAD = 1
}

}
