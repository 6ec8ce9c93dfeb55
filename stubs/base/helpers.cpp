// Stands in for the native zalraLixRelease library: the numeric helpers of class zalraLixRelease.
#include "core.h"
#include <cmath>
#include <limits>

static const double dblTolerance = 1e-9, fltTolerance = 1e-6;

static bool nearlyEqual(double a, double b, double tolerance) {
  return std::fabs(a - b) <= tolerance * std::fmax(1.0, std::fmax(std::fabs(a), std::fabs(b)));
}
static double scaled(double x, int places, double (*round)(double)) {
  double f = std::pow(10.0, places);
  return round(x * f) / f;
}

EXP int CSharp_VELVATIX_CWSTRING_H_get() { return 1; }
EXP int CSharp_VELVATIX_ARRAY_H_get() { return 1; }
EXP double CSharp_inf() { return std::numeric_limits<double>::infinity(); }
EXP float CSharp_finf() { return std::numeric_limits<float>::infinity(); }
EXP double CSharp_nan() { return std::numeric_limits<double>::quiet_NaN(); }
EXP float CSharp_fnan() { return std::numeric_limits<float>::quiet_NaN(); }
EXP cbool CSharp_isFinite__SWIG_0(double x) { return std::isfinite(x); }
EXP cbool CSharp_isFinite__SWIG_1(float x) { return std::isfinite(x); }
EXP cbool CSharp_dblEq__SWIG_0(double d1, double d2) { return nearlyEqual(d1, d2, dblTolerance); }
EXP cbool CSharp_dblEq__SWIG_1(double d1) { return nearlyEqual(d1, 0.0, dblTolerance); }
EXP cbool CSharp_fltEq(double d1, double d2) { return nearlyEqual(d1, d2, fltTolerance); }
EXP double CSharp_r2d(double angle) { return angle * 180.0 / M_PI; }
EXP double CSharp_d2r(double angle) { return angle * M_PI / 180.0; }
// Half to even.
EXP double CSharp_round_banking__SWIG_1(double number, int places) { return scaled(number, places, std::nearbyint); }
EXP double CSharp_round_banking__SWIG_0(double number) { return CSharp_round_banking__SWIG_1(number, 0); }
// Half away from zero.
EXP double CSharp_round_n__SWIG_0(double number, int places) { return scaled(number, places, std::round); }
EXP double CSharp_round_n__SWIG_1(double number) { return CSharp_round_n__SWIG_0(number, 0); }
// To the nearest multiple of the unit.
EXP double CSharp_round_with_unit__SWIG_0(double number, int unit) { return unit ? std::round(number / unit) * unit : number; }
EXP double CSharp_round_with_unit__SWIG_1(double number) { return CSharp_round_with_unit__SWIG_0(number, 1); }
