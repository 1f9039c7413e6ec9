// Part of the stand-in for the native driver and the instrument (see vna.h).
// limits.cpp: limit testing and ripple limits, per measurement, on the data of the last sweep.
#include "vna.h"

// The segment numbered n (from 1) of a list as seg; out of range: ERROR_INVALID_VALUE.
#define SEGMENT(list, n)                                          \
  if ((n) < 1 || (n) > (list).size()) return ERROR_INVALID_VALUE; \
  [[maybe_unused]] auto& seg = (list)[(n) - 1]

// A segment covers the stimuli between x1 and x2, in either order.
static bool inside(double x, double x1, double x2) {
  return x >= std::min(x1, x2) && x <= std::max(x1, x2);
}

// The formatted values of the last sweep, swept first while the channel is CONTINUOUS: first, or
// the second values of a two-value format (none for a one-value format).
static std::vector<double> values(Session& s, Channel& ch, const Measurement& m, bool second = false) {
  prepareRead(s, ch);
  std::vector<double> first, other;
  traceFormatted(ch, m, first, other);
  return second ? other : first;
}

// ---- Limits ----

// Calls visit(type, point index, line value, fails) for each point of v under an UPPER or LOWER
// segment; the line runs straight from (x1, y1) to (x2, y2).
template <typename Visit>
static void eachLimitPoint(const Channel& ch, const LimitState& limits, const std::vector<double>& v, Visit visit) {
  for (const LimitSegment& seg : limits.segments) {
    if (seg.type == VAL_RENDALOR_VNA_LIMIT_TYPE_NONE) continue;
    for (size_t i = 0; i < v.size(); i++) {
      double x = ch.lastX[i];
      if (!inside(x, seg.x1, seg.x2)) continue;
      double line = seg.x1 == seg.x2 ? seg.y1 : seg.y1 + (seg.y2 - seg.y1) * (x - seg.x1) / (seg.x2 - seg.x1);
      visit(seg.type, i, line, seg.type == VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER ? v[i] > line : v[i] < line);
    }
  }
}

void limitsAfterSweep(const Channel& ch, Measurement& m) {
  if (!m.limits.testing) return;
  std::vector<double> first, second;
  traceFormatted(ch, m, first, second);
  m.limits.pass = true;
  eachLimitPoint(ch, m.limits, first, [&](unsigned, size_t, double, bool fails) {
    if (fails) m.limits.pass = false;
  });
}

API int CSharp_SetLimitTestingOnOff(unsigned vi, const char* sel, unsigned short on) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->limits.testing = on != 0;
  return SUCCESS;
}

API int CSharp_GetLimitTestingOnOff(unsigned vi, const char* sel, unsigned short* on) {
  SESSION(vi);
  MEASUREMENT(sel);
  *on = m->limits.testing;
  return SUCCESS;
}

API int CSharp_SetLimitTestResultSign(unsigned vi, unsigned short on) {
  SESSION(vi);
  s->limitTestResultSign = on != 0;
  return SUCCESS;
}

API int CSharp_GetLimitTestResultSign(unsigned vi, unsigned short* on) {
  SESSION(vi);
  *on = s->limitTestResultSign;
  return SUCCESS;
}

API int CSharp_ClearAllLimits(unsigned vi, const char* sel) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->limits.segments.clear();
  return SUCCESS;
}

API int CSharp_GetLimitsCount(unsigned vi, const char* sel, unsigned* count) {
  SESSION(vi);
  MEASUREMENT(sel);
  *count = m->limits.segments.size();
  return SUCCESS;
}

API int CSharp_AddLimit(unsigned vi, const char* sel, double x1, double x2, float y1, float y2, float radius,
                        unsigned type) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (type > VAL_RENDALOR_VNA_LIMIT_TYPE_NONE) return ERROR_INVALID_VALUE;
  m->limits.segments.push_back({x1, x2, y1, y2, radius, type});
  return SUCCESS;
}

API int CSharp_SetLimit(unsigned vi, const char* sel, unsigned n, double x1, double x2, float y1, float y2,
                        float radius, unsigned type) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->limits.segments, n);
  if (type > VAL_RENDALOR_VNA_LIMIT_TYPE_NONE) return ERROR_INVALID_VALUE;
  seg = {x1, x2, y1, y2, radius, type};
  return SUCCESS;
}

API int CSharp_GetLimit(unsigned vi, const char* sel, unsigned n, double* x1, double* x2, float* y1, float* y2,
                        float* radius, unsigned* type) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->limits.segments, n);
  *x1 = seg.x1;
  *x2 = seg.x2;
  *y1 = seg.y1;
  *y2 = seg.y2;
  *radius = seg.radius;
  *type = seg.type;
  return SUCCESS;
}

// The stimuli of the first and last points of the last sweep inside x1..x2; none inside:
// ERROR_INSTRUMENT_STATUS.
API int CSharp_GetLimitActual(unsigned vi, const char* sel, unsigned n, double* x1, double* x2) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->limits.segments, n);
  prepareRead(*s, *ch);
  std::vector<double> in;
  for (double x : ch->lastX)
    if (inside(x, seg.x1, seg.x2)) in.push_back(x);
  *x1 = in.empty() ? 0 : in.front();
  *x2 = in.empty() ? 0 : in.back();
  return in.empty() ? ERROR_INSTRUMENT_STATUS : SUCCESS;
}

API int CSharp_SetLimitType(unsigned vi, const char* sel, unsigned n, unsigned type) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->limits.segments, n);
  if (type > VAL_RENDALOR_VNA_LIMIT_TYPE_NONE) return ERROR_INVALID_VALUE;
  seg.type = type;
  return SUCCESS;
}

API int CSharp_GetLimitType(unsigned vi, const char* sel, unsigned n, unsigned* type) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->limits.segments, n);
  *type = seg.type;
  return SUCCESS;
}

API int CSharp_DeleteLimitSegmentAt(unsigned vi, const char* sel, unsigned n) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->limits.segments, n);
  m->limits.segments.erase(m->limits.segments.begin() + (n - 1));
  return SUCCESS;
}

// The flag of the last sweep tested (a CONTINUOUS channel sweeps first).
API int CSharp_IsLimitTestPass(unsigned vi, const char* sel, unsigned short* pass) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  *pass = m->limits.pass;
  return SUCCESS;
}

// Point indexes (from 0) and line values of the points under the segments of one type.
static int limitBuffer(unsigned vi, const char* sel, unsigned type, bool second, int indexSize, int* indexes,
                       int* indexCount, int valueSize, float* lines, int* lineCount) {
  SESSION(vi);
  MEASUREMENT(sel);
  std::vector<int> at;
  std::vector<double> line;
  eachLimitPoint(*ch, m->limits, values(*s, *ch, *m, second), [&](unsigned t, size_t i, double y, bool) {
    if (t != type) return;
    at.push_back(i);
    line.push_back(y);
  });
  *indexCount = fillBuffer(at, indexSize, indexes);
  *lineCount = fillBuffer(line, valueSize, lines);
  return SUCCESS;
}

// The stimuli of the points failing the segments of one type.
static int failPoints(unsigned vi, const char* sel, unsigned type, bool second, int size, double* x, int* count) {
  SESSION(vi);
  MEASUREMENT(sel);
  std::vector<double> failing;
  eachLimitPoint(*ch, m->limits, values(*s, *ch, *m, second), [&](unsigned t, size_t i, double, bool fails) {
    if (t == type && fails) failing.push_back(ch->lastX[i]);
  });
  *count = fillBuffer(failing, size, x);
  return SUCCESS;
}

API int CSharp_GetLowerLimitBuffer(unsigned vi, const char* sel, int n, int* x, int* nx, int ny, float* y, int* cy) {
  return limitBuffer(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER, false, n, x, nx, ny, y, cy);
}

API int CSharp_GetUpperLimitBuffer(unsigned vi, const char* sel, int n, int* x, int* nx, int ny, float* y, int* cy) {
  return limitBuffer(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER, false, n, x, nx, ny, y, cy);
}

API int CSharp_GetLowerTraceLowerLimitBuffer(unsigned vi, const char* sel, int n, int* x, int* nx, int ny, float* y,
                                             int* cy) {
  return limitBuffer(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER, true, n, x, nx, ny, y, cy);
}

API int CSharp_GetLowerTraceUpperLimitBuffer(unsigned vi, const char* sel, int n, int* x, int* nx, int ny, float* y,
                                             int* cy) {
  return limitBuffer(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER, true, n, x, nx, ny, y, cy);
}

API int CSharp_GetLowerLimitFailPointsBuffer(unsigned vi, const char* sel, int n, double* x, int* count) {
  return failPoints(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER, false, n, x, count);
}

API int CSharp_GetUpperLimitFailPointsBuffer(unsigned vi, const char* sel, int n, double* x, int* count) {
  return failPoints(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER, false, n, x, count);
}

API int CSharp_GetLowerTraceLowerLimitFailPointsBuffer(unsigned vi, const char* sel, int n, double* x, int* count) {
  return failPoints(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER, true, n, x, count);
}

API int CSharp_GetLowerTraceUpperLimitFailPointsBuffer(unsigned vi, const char* sel, int n, double* x, int* count) {
  return failPoints(vi, sel, VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER, true, n, x, count);
}

API int CSharp_SetLimitLinesOnOff(unsigned vi, const char* sel, unsigned short on) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->limits.lines = on != 0;
  return SUCCESS;
}

API int CSharp_GetLimitLinesOnOff(unsigned vi, const char* sel, unsigned short* on) {
  SESSION(vi);
  MEASUREMENT(sel);
  *on = m->limits.lines;
  return SUCCESS;
}

// ---- Ripple limits ----

// Max and min of v over the segment's x1..x2; false when no point lies there.
static bool span(const Channel& ch, const std::vector<double>& v, const RippleSegment& seg, double& max, double& min) {
  bool any = false;
  for (size_t i = 0; i < v.size(); i++) {
    if (!inside(ch.lastX[i], seg.x1, seg.x2)) continue;
    max = any ? std::max(max, v[i]) : v[i];
    min = any ? std::min(min, v[i]) : v[i];
    any = true;
  }
  return any;
}

// A segment fails when its line is active and its ripple (max - min) exceeds its ripple value.
static bool rippleFails(const Channel& ch, const std::vector<double>& v, const RippleSegment& seg, double& max,
                        double& min) {
  return seg.active && span(ch, v, seg, max, min) && max - min > seg.ripple;
}

API int CSharp_SetRippleLimitTestingOnOff(unsigned vi, const char* sel, unsigned short on) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->ripple.testing = on != 0;
  return SUCCESS;
}

API int CSharp_GetRippleLimitTestingOnOff(unsigned vi, const char* sel, unsigned short* on) {
  SESSION(vi);
  MEASUREMENT(sel);
  *on = m->ripple.testing;
  return SUCCESS;
}

API int CSharp_SetRippleLimitTestResultSign(unsigned vi, unsigned short on) {
  SESSION(vi);
  s->rippleLimitTestResultSign = on != 0;
  return SUCCESS;
}

API int CSharp_GetRippleLimitTestResultSign(unsigned vi, unsigned short* on) {
  SESSION(vi);
  *on = s->rippleLimitTestResultSign;
  return SUCCESS;
}

// The last sweep's first to last stimulus, ripple 1.
API int CSharp_AddDefaultRippleLimitSegment(unsigned vi, const char* sel) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  const std::vector<double>& x = ch->lastX;
  m->ripple.segments.push_back({x.empty() ? 0 : x.front(), x.empty() ? 0 : x.back(), 1.0f});
  return SUCCESS;
}

API int CSharp_GetRippleLimitsCount(unsigned vi, const char* sel, unsigned* count) {
  SESSION(vi);
  MEASUREMENT(sel);
  *count = m->ripple.segments.size();
  return SUCCESS;
}

API int CSharp_DeleteRippleLimitSegmentAt(unsigned vi, const char* sel, unsigned n) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  m->ripple.segments.erase(m->ripple.segments.begin() + (n - 1));
  return SUCCESS;
}

// Deletes the last segment (none left: ERROR_INVALID_VALUE, as for segment 0).
API int CSharp_DeleteRippleLimitSegment(unsigned vi, const char* sel) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (m->ripple.segments.empty()) return ERROR_INVALID_VALUE;
  m->ripple.segments.pop_back();
  return SUCCESS;
}

API int CSharp_ClearAllRippleLimits(unsigned vi, const char* sel) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->ripple.segments.clear();
  return SUCCESS;
}

// A negative ripple value: ERROR_INVALID_VALUE.
API int CSharp_AddRippleLimitSegment(unsigned vi, const char* sel, double x1, double x2, float ripple) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (!(ripple >= 0)) return ERROR_INVALID_VALUE;
  m->ripple.segments.push_back({x1, x2, ripple});
  return SUCCESS;
}

API int CSharp_SetRippleLimitValues(unsigned vi, const char* sel, unsigned n, double x1, double x2, float ripple) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  if (!(ripple >= 0)) return ERROR_INVALID_VALUE;
  seg.x1 = x1;
  seg.x2 = x2;
  seg.ripple = ripple;
  return SUCCESS;
}

API int CSharp_GetRippleLimitValues(unsigned vi, const char* sel, unsigned n, double* x1, double* x2, float* ripple) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  *x1 = seg.x1;
  *x2 = seg.x2;
  *ripple = seg.ripple;
  return SUCCESS;
}

API int CSharp_SetRippleLimitX1Val(unsigned vi, const char* sel, unsigned n, double x1) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  seg.x1 = x1;
  return SUCCESS;
}

API int CSharp_GetRippleLimitX1Val(unsigned vi, const char* sel, unsigned n, double* x1) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  *x1 = seg.x1;
  return SUCCESS;
}

API int CSharp_SetRippleLimitX2Val(unsigned vi, const char* sel, unsigned n, double x2) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  seg.x2 = x2;
  return SUCCESS;
}

API int CSharp_GetRippleLimitX2Val(unsigned vi, const char* sel, unsigned n, double* x2) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  *x2 = seg.x2;
  return SUCCESS;
}

API int CSharp_SetRippleLimitRippleVal(unsigned vi, const char* sel, unsigned n, float ripple) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  if (!(ripple >= 0)) return ERROR_INVALID_VALUE;
  seg.ripple = ripple;
  return SUCCESS;
}

API int CSharp_GetRippleLimitRippleVal(unsigned vi, const char* sel, unsigned n, float* ripple) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  *ripple = seg.ripple;
  return SUCCESS;
}

API int CSharp_SetRippleLimitLineActive(unsigned vi, const char* sel, unsigned n, unsigned short on) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  seg.active = on != 0;
  return SUCCESS;
}

API int CSharp_GetRippleLimitLineActive(unsigned vi, const char* sel, unsigned n, unsigned short* on) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  *on = seg.active;
  return SUCCESS;
}

// Passes with an inactive line or no point in x1..x2.
API int CSharp_IsRippleLimitTestPass(unsigned vi, const char* sel, unsigned n, unsigned short* pass) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  double max, min;
  *pass = !rippleFails(*ch, values(*s, *ch, *m), seg, max, min);
  return SUCCESS;
}

// Max and min of the formatted values in x1..x2; no point there: ERROR_INSTRUMENT_STATUS.
API int CSharp_GetRippleLimitUpperLowerValues(unsigned vi, const char* sel, unsigned n, float* upper, float* lower) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  double max = 0, min = 0;
  bool any = span(*ch, values(*s, *ch, *m), seg, max, min);
  *upper = max;
  *lower = min;
  return any ? SUCCESS : ERROR_INSTRUMENT_STATUS;
}

// The segment's ripple, max - min; no point in x1..x2: ERROR_INSTRUMENT_STATUS.
API int CSharp_GetRippleLimitRippleMeasurementValue(unsigned vi, const char* sel, unsigned n, double* ripple) {
  SESSION(vi);
  MEASUREMENT(sel);
  SEGMENT(m->ripple.segments, n);
  double max = 0, min = 0;
  bool any = span(*ch, values(*s, *ch, *m), seg, max, min);
  *ripple = max - min;
  return any ? SUCCESS : ERROR_INSTRUMENT_STATUS;
}

// In each failing segment: the stimuli of the points above min + ripple (upper) and below
// max - ripple (lower).
API int CSharp_GetRippleLimitFailPointsBuffer(unsigned vi, const char* sel, double* upper, unsigned upperSize,
                                              unsigned* upperCount, double* lower, unsigned lowerSize,
                                              unsigned* lowerCount) {
  SESSION(vi);
  MEASUREMENT(sel);
  std::vector<double> v = values(*s, *ch, *m), high, low;
  for (const RippleSegment& seg : m->ripple.segments) {
    double max, min;
    if (!rippleFails(*ch, v, seg, max, min)) continue;
    for (size_t i = 0; i < v.size(); i++) {
      if (!inside(ch->lastX[i], seg.x1, seg.x2)) continue;
      if (v[i] > min + seg.ripple) high.push_back(ch->lastX[i]);
      if (v[i] < max - seg.ripple) low.push_back(ch->lastX[i]);
    }
  }
  *upperCount = fillBuffer(high, upperSize, upper);
  *lowerCount = fillBuffer(low, lowerSize, lower);
  return SUCCESS;
}

API int CSharp_SetRippleLimitLinesOnOff(unsigned vi, const char* sel, unsigned short on) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->ripple.lines = on != 0;
  return SUCCESS;
}

API int CSharp_GetRippleLimitLinesOnOff(unsigned vi, const char* sel, unsigned short* on) {
  SESSION(vi);
  MEASUREMENT(sel);
  *on = m->ripple.lines;
  return SUCCESS;
}

// No VAL_ group names the ripple value formats, so any value is kept as given.
API int CSharp_SetRippleLimitRippleValueFormat(unsigned vi, const char* sel, unsigned format) {
  SESSION(vi);
  MEASUREMENT(sel);
  m->ripple.valueFormat = format;
  return SUCCESS;
}

API int CSharp_GetRippleLimitRippleValueFormat(unsigned vi, const char* sel, unsigned* format) {
  SESSION(vi);
  MEASUREMENT(sel);
  *format = m->ripple.valueFormat;
  return SUCCESS;
}
