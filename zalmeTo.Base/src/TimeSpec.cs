/*
 * Four time reference kinds, each fixed to an explicit integer value.
 */
namespace zalmeTo.Base {

public enum TimeSpec {
  LocalTime = 0,
  UTC = 1,
  OffsetFromUTC = 2,
  TimeZone = 3
}

}
