/*
 * Checks CwDate, CwTime and CwDateTime arithmetic, formatting and parsing against known calendar
 * facts: leap years, month-end clamping, ISO week numbering, wrapping past midnight and fixed UTC
 * offsets. Null and invalid values are also checked, along with range limits and the current date
 * and time. Day formats a date with a fixed pattern so that whole dates compare as strings.
 */
using System;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class DateTimeTests {
  static string Day(CwDate d) { return d.toString("yyyy-MM-dd"); }

  [Fact]
  public void Dates() {
    var d = new CwDate(2024, 2, 28);
    Assert.Equal(new[] { 2024, 2, 28 }, new[] { d.year(), d.month(), d.day() });
    // Days of the week count from Monday as 1, so 3 is a Wednesday.
    Assert.Equal(3, d.dayOfWeek());
    // 31 days of January plus 28 gives day 59.
    Assert.Equal(59, d.dayOfYear());
    Assert.Equal(29, d.daysInMonth());
    Assert.Equal(366, d.daysInYear());
    Assert.Equal(9, d.weekNumber());
    Assert.Equal("2024-02-29", Day(d.addDays(1)));
    Assert.Equal("2024-03-01", Day(d.addDays(2)));
    // Going 59 days back crosses into the last day of the previous year.
    Assert.Equal("2023-12-31", Day(d.addDays(-59)));
    // Adding a month to the 31st clamps to the last day of February, which is the 29th in a leap
    // year.
    Assert.Equal("2024-02-29", Day(new CwDate(2024, 1, 31).addMonths(1)));
    // A year after a leap day clamps to the 28th.
    Assert.Equal("2025-02-28", Day(new CwDate(2024, 2, 29).addYears(1)));
    Assert.Equal(2, d.daysTo(new CwDate(2024, 3, 1)));
    Assert.Equal(-2, new CwDate(2024, 3, 1).daysTo(d));
    // Julian day numbers count whole days, so the next number is the next date.
    Assert.Equal(2451545UL, new CwDate(2000, 1, 1).toJulianDay());
    Assert.Equal("2000-01-02", Day(CwDate.fromJulianDay(2451546)));
    var iso = CwDate.fromISO8601("2021-01-01");
    Assert.Equal("1/1/21", (string)iso.toString("d/M/yy"));
    int year = 0;
    // Early January can fall in the last ISO week of the previous year; the ref argument receives
    // that year, and the week is 53.
    Assert.Equal(53, iso.weekNumber(ref year));
    Assert.Equal(2020, year);
    // A 30th of February is invalid both when constructed and when parsed.
    Assert.False(new CwDate(2023, 2, 30).isValid());
    Assert.False(CwDate.fromISO8601("2023-02-30").isValid());
  }

  [Fact]
  public void InvalidAndNullDates() {
    var d = new CwDate();
    Assert.True(d.isNull());
    Assert.False(d.isValid());
    Assert.False(d.setDate(2023, 2, 29));
    Assert.True(d.setDate(2024, 2, 29));
    d.getDate(out int y, out int m, out int day);
    Assert.Equal((2024, 2, 29), (y, m, day));
    Assert.False(CwDate.isValid(2023, 2, 29));
    Assert.True(CwDate.isLeapYear(2000));
    // Century years are leap years only when they are divisible by 400.
    Assert.False(CwDate.isLeapYear(1900));
    Assert.True(CwDate.currentDate().isValid());
    // A null argument throws rather than returning a count.
    Assert.Throws<ArgumentNullException>(() => d.daysTo(null));
  }

  [Fact]
  public void Times() {
    var t = new CwTime(23, 59, 58, 500);
    // Adding 3 seconds to 23:59:58.500 wraps past midnight to 00:00:01.500.
    Assert.Equal("00:00:01.500", t.addSecs(3).toString("HH:mm:ss.zzz"));
    Assert.Equal("23:59:58.499", t.addMSecs(-1).toString("HH:mm:ss.zzz"));
    Assert.Equal("00:00:00.000", t.addMSecs(1500).toString("HH:mm:ss.zzz"));
    // secsTo is signed and does not wrap: from 23:59:58 back to 00:00:00 is -86398 seconds.
    Assert.Equal(-86398, t.secsTo(new CwTime(0, 0)));
    Assert.Equal(1250, new CwTime(1, 0).msecsTo(new CwTime(1, 0, 1, 250)));
    // 3723004 ms is 1 h (3600000) + 2 min (120000) + 3 s (3000) + 4 ms.
    var f = CwTime.fromMSecsSinceStartOfDay(3723004);
    Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { f.hour(), f.minute(), f.second(), f.msec() });
    Assert.Equal(3723004, new CwTime(1, 2, 3, 4).msecsSinceStartOfDay());
    // Single-letter fields drop leading zeros, except z, which still prints three digits.
    Assert.Equal("13-2-5-007", (string)new CwTime(13, 2, 5, 7).toString("h-m-s-z"));
    Assert.False(new CwTime(25, 0).isValid());
    Assert.False(CwTime.isValid(25, 0, 0));
    // Milliseconds run from 0 to 999.
    Assert.False(CwTime.isValid(12, 0, 0, 1000));
    var n = new CwTime();
    Assert.True(n.isNull());
    Assert.False(n.setHMS(25, 0, 0));
    Assert.True(n.setHMS(12, 30, 5, 9));
    Assert.Equal("12:30:05.009", n.toString("HH:mm:ss.zzz"));
    Assert.True(CwTime.currentTime().isValid());
  }

  [Fact]
  public void DateTimes() {
    // Local fields with a +7200 s offset, so the UTC instant is two hours earlier, as ms below
    // shows.
    var dt = new CwDateTime(new CwDate(2024, 3, 1), new CwTime(12, 30, 15, 250), TimeSpec.OffsetFromUTC, 7200);
    Assert.Equal("2024-03-01", Day(dt.date()));
    Assert.Equal(250, dt.time().msec());
    Assert.Equal(TimeSpec.OffsetFromUTC, dt.timeSpec());
    Assert.Equal(7200, dt.offsetFromUtc());
    long ms = new DateTimeOffset(2024, 3, 1, 10, 30, 15, 250, TimeSpan.Zero).ToUnixTimeMilliseconds();
    Assert.Equal((ulong)ms, dt.toMSecsSinceEpoch());
    Assert.Equal((ulong)(ms / 1000), dt.toTime_t());
    Assert.Equal("2024-03-01T12:30:15.250+02:00", (string)dt.toIso8601());
    Assert.Equal("01.03.2024 12:30", (string)dt.toString("dd.MM.yyyy HH:mm"));
    // The SQLite form is written in UTC, and parsing it gives a UTC value.
    Assert.Equal("2024-03-01 10:30:15.250", (string)dt.toSqliteDate());
    var back = CwDateTime.fromSqliteDate(dt.toSqliteDate());
    Assert.Equal(TimeSpec.UTC, back.timeSpec());
    Assert.Equal((ulong)ms, back.toMSecsSinceEpoch());
    // Without the fraction the parsed instant is 250 ms earlier.
    Assert.Equal((ulong)ms, CwDateTime.fromSqliteDate("2024-03-01 10:30:15").toMSecsSinceEpoch() + 250);
    var iso = CwDateTime.fromISO8601(dt.toIso8601());
    Assert.Equal(7200, iso.offsetFromUtc());
    Assert.Equal((ulong)ms, iso.toMSecsSinceEpoch());
    Assert.Equal(TimeSpec.UTC, CwDateTime.fromISO8601("2024-03-01T10:30:15Z").timeSpec());

    // Changing the offset keeps the wall-clock fields and moves the instant.
    dt.setUtcOffset(-19800);
    Assert.Equal("2024-03-01T12:30:15.250-05:30", (string)dt.toIso8601());
    // 86400 s is one day after the epoch; shown at -05:30 it reads 18:30 on the first day.
    dt.setTime_t(86400);
    Assert.Equal("1970-01-01T18:30:00.000-05:30", (string)dt.toIso8601());
    dt.setMSecsSinceEpoch(1500);
    Assert.Equal(1500UL, dt.toMSecsSinceEpoch());
    // setDate and setTime replace only those fields and keep the offset.
    dt.setDate(new CwDate(2000, 1, 1));
    dt.setTime(new CwTime(5, 30));
    Assert.Equal("2000-01-01T05:30:00.000-05:30", (string)dt.toIso8601());
  }

  [Fact]
  public void NullInvalidAndCurrentDateTimes() {
    Assert.True(new CwDateTime().isNull());
    Assert.False(CwDateTime.invalid().isValid());
    // An impossible day makes the whole date-time invalid.
    Assert.False(new CwDateTime(2023, 2, 30, 0, 0, 0).isValid());
    Assert.Equal(TimeSpec.LocalTime, new CwDateTime(new CwDate(2024, 1, 1), new CwTime(0, 0)).timeSpec());
    Assert.False(CwDateTime.fromISO8601("not a date").isValid());
    var now = CwDateTime.currentDateTimeUtc();
    Assert.Equal(TimeSpec.UTC, now.timeSpec());
    // Current times are checked against the system clock with a tolerance of five seconds either
    // way.
    Assert.InRange((long)now.toMSecsSinceEpoch() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), -5000, 5000);
    Assert.InRange((long)CwDateTime.currentDateTime().toTime_t() - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -5, 5);
  }
}

}
