// Stands in for the native zalraLixRelease library: CwDate, CwTime and CwDateTime, handed on to QDate, QTime and QDateTime.
#include "geometry.h"
#include <QDateTime>

// Persisted as ISO 8601 text with milliseconds; the offset or Z keeps the time spec.
struct DateTimeImp : RefObjectImp {
  QDateTime dt;
  DateTimeImp(const QDateTime& d = QDateTime()) : dt(d) {}
  const char* classId() const override { return "CwDateTime"; }
  void write(QXmlStreamWriter& w) const override {
    RefObjectImp::write(w);
    w.writeTextElement("datetime", dt.toString(Qt::ISODateWithMs));
  }
  void readField(QXmlStreamReader& r) override {
    if (r.name() == QLatin1String("datetime")) dt = QDateTime::fromString(r.readElementText(), Qt::ISODateWithMs);
    else RefObjectImp::readField(r);
  }
};
static RegisterClass dateTimeClass("CwDateTime", [] { return std::make_shared<DateTimeImp>(); });

static QDate& dateOf(void* p) { return val<QDate>(p); }
static QTime& timeOf(void* p) { return val<QTime>(p); }
static void* newDate(const QDate& d) { return new Value<QDate>(d); }
static void* newTime(const QTime& t) { return new Value<QTime>(t); }
static CwString* text(const QString& s) { return new CwString(s); }

// ---- CwDate

UPCAST(CwDate)
DELETE(CwDate)
EXP void* CSharp_new_CwDate__SWIG_0() { return newDate(QDate()); }
EXP void* CSharp_new_CwDate__SWIG_1(int y, int m, int d) { return newDate(QDate(y, m, d)); }
EXP cbool CSharp_CwDate_isNull(void* p) { return dateOf(p).isNull(); }
EXP cbool CSharp_CwDate_isValid__SWIG_0(void* p) { return dateOf(p).isValid(); }
EXP void* CSharp_CwDate_fromISO8601(void* s) { return newDate(QDate::fromString(str(s), Qt::ISODate)); }
EXP int CSharp_CwDate_year(void* p) { return dateOf(p).year(); }
EXP int CSharp_CwDate_month(void* p) { return dateOf(p).month(); }
EXP int CSharp_CwDate_day(void* p) { return dateOf(p).day(); }
EXP int CSharp_CwDate_dayOfWeek(void* p) { return dateOf(p).dayOfWeek(); }
EXP int CSharp_CwDate_dayOfYear(void* p) { return dateOf(p).dayOfYear(); }
EXP int CSharp_CwDate_daysInMonth(void* p) { return dateOf(p).daysInMonth(); }
EXP int CSharp_CwDate_daysInYear(void* p) { return dateOf(p).daysInYear(); }
EXP int CSharp_CwDate_weekNumber__SWIG_0(void* p, int* yearNum) { return dateOf(p).weekNumber(yearNum); }
EXP int CSharp_CwDate_weekNumber__SWIG_1(void* p) { return dateOf(p).weekNumber(); }
EXP cbool CSharp_CwDate_setDate(void* p, int y, int m, int d) { return dateOf(p).setDate(y, m, d); }
EXP void CSharp_CwDate_getDate(void* p, int* y, int* m, int* d) { dateOf(p).getDate(y, m, d); }
EXP void* CSharp_CwDate_addDays(void* p, int64_t days) { return newDate(dateOf(p).addDays(days)); }
EXP void* CSharp_CwDate_addMonths(void* p, int months) { return newDate(dateOf(p).addMonths(months)); }
EXP void* CSharp_CwDate_addYears(void* p, int years) { return newDate(dateOf(p).addYears(years)); }
EXP int64_t CSharp_CwDate_daysTo(void* p, void* other) { return dateOf(p).daysTo(need<QDate>(other)); }
EXP void* CSharp_CwDate_currentDate() { return newDate(QDate::currentDate()); }
EXP cbool CSharp_CwDate_isValid__SWIG_1(int y, int m, int d) { return QDate::isValid(y, m, d); }
EXP cbool CSharp_CwDate_isLeapYear(int y) { return QDate::isLeapYear(y); }
EXP void* CSharp_CwDate_fromJulianDay(int64_t jd) { return newDate(QDate::fromJulianDay(jd)); }
EXP uint64_t CSharp_CwDate_toJulianDay(void* p) { return dateOf(p).toJulianDay(); }
EXP void* CSharp_CwDate_toString(void* p, const char* format) { return text(dateOf(p).toString(qs(format))); }

// ---- CwTime

UPCAST(CwTime)
DELETE(CwTime)
EXP void* CSharp_new_CwTime__SWIG_0() { return newTime(QTime()); }
EXP void* CSharp_new_CwTime__SWIG_1(int h, int m, int s, int ms) { return newTime(QTime(h, m, s, ms)); }
EXP void* CSharp_new_CwTime__SWIG_2(int h, int m, int s) { return newTime(QTime(h, m, s)); }
EXP void* CSharp_new_CwTime__SWIG_3(int h, int m) { return newTime(QTime(h, m)); }
EXP cbool CSharp_CwTime_isNull(void* p) { return timeOf(p).isNull(); }
EXP cbool CSharp_CwTime_isValid__SWIG_0(void* p) { return timeOf(p).isValid(); }
EXP int CSharp_CwTime_hour(void* p) { return timeOf(p).hour(); }
EXP int CSharp_CwTime_minute(void* p) { return timeOf(p).minute(); }
EXP int CSharp_CwTime_second(void* p) { return timeOf(p).second(); }
EXP int CSharp_CwTime_msec(void* p) { return timeOf(p).msec(); }
EXP cbool CSharp_CwTime_setHMS__SWIG_0(void* p, int h, int m, int s, int ms) { return timeOf(p).setHMS(h, m, s, ms); }
EXP cbool CSharp_CwTime_setHMS__SWIG_1(void* p, int h, int m, int s) { return timeOf(p).setHMS(h, m, s); }
EXP void* CSharp_CwTime_addSecs(void* p, int secs) { return newTime(timeOf(p).addSecs(secs)); }
EXP int CSharp_CwTime_secsTo(void* p, void* other) { return timeOf(p).secsTo(need<QTime>(other)); }
EXP void* CSharp_CwTime_addMSecs(void* p, int ms) { return newTime(timeOf(p).addMSecs(ms)); }
EXP int CSharp_CwTime_msecsTo(void* p, void* other) { return timeOf(p).msecsTo(need<QTime>(other)); }
EXP void* CSharp_CwTime_fromMSecsSinceStartOfDay(int ms) { return newTime(QTime::fromMSecsSinceStartOfDay(ms)); }
EXP int CSharp_CwTime_msecsSinceStartOfDay(void* p) { return timeOf(p).msecsSinceStartOfDay(); }
EXP void* CSharp_CwTime_currentTime() { return newTime(QTime::currentTime()); }
EXP cbool CSharp_CwTime_isValid__SWIG_1(int h, int m, int s, int ms) { return QTime::isValid(h, m, s, ms); }
EXP cbool CSharp_CwTime_isValid__SWIG_2(int h, int m, int s) { return QTime::isValid(h, m, s); }
EXP void* CSharp_CwTime_toString(void* p, const char* format) { return text(timeOf(p).toString(qs(format))); }

// ---- CwDateTime: the invalid handle reads as a null date-time.

static const char* sqliteFormat = "yyyy-MM-dd HH:mm:ss.zzz";
static QDateTime& dt(void* p) {
  static QDateTime none;
  auto i = raw<DateTimeImp>(p);
  return i ? i->dt : (none = QDateTime());
}
static void* newDateTime(const QDateTime& d) { return handle(std::make_shared<DateTimeImp>(d)); }

UPCAST(CwDateTime)
DELETE(CwDateTime)
INVALID(CwDateTime)
EXP void* CSharp_new_CwDateTime__SWIG_0() { return newDateTime(QDateTime()); }
EXP void* CSharp_new_CwDateTime__SWIG_1(int y, int mo, int d, int h, int mi, int s) {
  return newDateTime(QDateTime(QDate(y, mo, d), QTime(h, mi, s)));
}
EXP void* CSharp_new_CwDateTime__SWIG_4(void* d, void* t, int spec, int offsetSeconds) {
  return newDateTime(QDateTime(need<QDate>(d), need<QTime>(t), (Qt::TimeSpec)spec, offsetSeconds));
}
EXP void* CSharp_new_CwDateTime__SWIG_2(void* d, void* t, int spec) { return CSharp_new_CwDateTime__SWIG_4(d, t, spec, 0); }
EXP void* CSharp_new_CwDateTime__SWIG_3(void* d, void* t) { return CSharp_new_CwDateTime__SWIG_4(d, t, Qt::LocalTime, 0); }
EXP cbool CSharp_CwDateTime_isNull(void* p) { return dt(p).isNull(); }
EXP cbool CSharp_CwDateTime_isValid(void* p) { return dt(p).isValid(); }
// SQLite's text form, in UTC as SQLite's own date functions keep it.
EXP void* CSharp_CwDateTime_toSqliteDate(void* p) { return text(dt(p).toUTC().toString(sqliteFormat)); }
EXP void* CSharp_CwDateTime_fromSqliteDate(void* s) {
  QString t = str(s);
  return newDateTime(QDateTime(QDate::fromString(t.left(10), Qt::ISODate), QTime::fromString(t.mid(11), Qt::ISODateWithMs), Qt::UTC));
}
EXP void* CSharp_CwDateTime_toIso8601(void* p) { return text(dt(p).toString(Qt::ISODateWithMs)); }
EXP void* CSharp_CwDateTime_fromISO8601(void* s) { return newDateTime(QDateTime::fromString(str(s), Qt::ISODateWithMs)); }
EXP void* CSharp_CwDateTime_date(void* p) { return newDate(dt(p).date()); }
EXP void* CSharp_CwDateTime_time(void* p) { return newTime(dt(p).time()); }
EXP int CSharp_CwDateTime_timeSpec(void* p) { return dt(p).timeSpec(); }
EXP void CSharp_CwDateTime_setDate(void* p, void* d) { dt(p).setDate(need<QDate>(d)); }
EXP void CSharp_CwDateTime_setTime(void* p, void* t) { dt(p).setTime(need<QTime>(t)); }
EXP void CSharp_CwDateTime_setUtcOffset(void* p, int seconds) { dt(p).setOffsetFromUtc(seconds); }
EXP int CSharp_CwDateTime_offsetFromUtc(void* p) { return dt(p).offsetFromUtc(); }
EXP void CSharp_CwDateTime_setTime_t(void* p, uint64_t secs) { dt(p).setSecsSinceEpoch(secs); }
EXP uint64_t CSharp_CwDateTime_toTime_t(void* p) { return dt(p).toSecsSinceEpoch(); }
EXP uint64_t CSharp_CwDateTime_toMSecsSinceEpoch(void* p) { return dt(p).toMSecsSinceEpoch(); }
EXP void CSharp_CwDateTime_setMSecsSinceEpoch(void* p, int64_t ms) { dt(p).setMSecsSinceEpoch(ms); }
EXP void* CSharp_CwDateTime_currentDateTime() { return newDateTime(QDateTime::currentDateTime()); }
EXP void* CSharp_CwDateTime_currentDateTimeUtc() { return newDateTime(QDateTime::currentDateTimeUtc()); }
EXP void* CSharp_CwDateTime_toString(void* p, const char* format) { return text(dt(p).toString(qs(format))); }
