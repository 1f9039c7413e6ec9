// Part of the stand-in for the native driver and the instrument (see vna.h).
// markers.cpp: markers, their max / min, bandwidth and notch searches, and banded search ranges.
#include <cmath>
#include <cstdio>

#include "vna.h"

// The session, the measurement and its marker number mk (1..MARKERS) as `mr`.
#define MARKER(vi, sel, mk) \
  SESSION(vi); \
  MEASUREMENT(sel); \
  if (mk < 1 || mk > MARKERS) return ERROR_INVALID_VALUE; \
  Marker& mr = m->markers.markers[mk - 1]

// Sweeps a continuous channel, then gives the formatted values of the last sweep; false when
// the sweep has no points (nothing for a marker to sit on).
static bool trace(Session& s, Channel& ch, const Measurement& m, std::vector<double>& first,
                  std::vector<double>& second) {
  prepareRead(s, ch);
  traceFormatted(ch, m, first, second);
  return !first.empty();
}

// The marker's point; a marker beyond a shorter sweep reads its last point.
static size_t at(const Marker& mr, size_t n) {
  return std::min(static_cast<size_t>(mr.point), n - 1);
}

// The point whose axis value is nearest to value (the first of equals).
static int nearest(const std::vector<double>& axis, double value) {
  size_t best = 0;
  for (size_t i = 1; i < axis.size(); i++)
    if (std::abs(axis[i] - value) < std::abs(axis[best] - value)) best = i;
  return static_cast<int>(best);
}

API int CSharp_GetMarkersCount(unsigned vi, const char* sel, unsigned* count) {
  SESSION(vi);
  MEASUREMENT(sel);
  *count = 0;
  for (const Marker& mr : m->markers.markers) *count += mr.on;
  return SUCCESS;
}

API int CSharp_SetMarkerState(unsigned vi, const char* sel, unsigned mk, unsigned short on) {
  MARKER(vi, sel, mk);
  mr.on = on != 0;
  return SUCCESS;
}

API int CSharp_GetMarkerState(unsigned vi, const char* sel, unsigned mk, unsigned short* on) {
  MARKER(vi, sel, mk);
  *on = mr.on;
  return SUCCESS;
}

// Placing a marker (by frequency, position or search) turns it on.
API int CSharp_SetMarkerFrequency(unsigned vi, const char* sel, unsigned mk, double frequency) {
  MARKER(vi, sel, mk);
  prepareRead(*s, *ch);
  if (ch->lastF.empty()) return ERROR_INSTRUMENT_STATUS;
  mr.point = nearest(ch->lastF, frequency);
  mr.on = true;
  return SUCCESS;
}

API int CSharp_GetMarkerFrequency(unsigned vi, const char* sel, unsigned mk, double* frequency) {
  MARKER(vi, sel, mk);
  prepareRead(*s, *ch);
  if (ch->lastF.empty()) return ERROR_INSTRUMENT_STATUS;
  *frequency = ch->lastF[at(mr, ch->lastF.size())];
  return SUCCESS;
}

// Domain POINT: the point's index from 0, as in the fetched arrays; FREQUENCY: the frequency it
// was measured at; the other domains: the sweep's stimulus of the point (time, power...).
API int CSharp_SetMarkerPosition(unsigned vi, const char* sel, unsigned mk, unsigned domain, double value) {
  MARKER(vi, sel, mk);
  if (domain >= DOMAINS) return ERROR_INVALID_VALUE;
  prepareRead(*s, *ch);
  int n = static_cast<int>(ch->lastX.size());
  if (!n) return ERROR_INSTRUMENT_STATUS;
  if (domain == VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POINT) {
    if (!(value >= -0.5 && value < n - 0.5)) return ERROR_INVALID_VALUE;
    mr.point = static_cast<int>(std::lround(value));
  } else {
    mr.point = nearest(domain == VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_FREQUENCY ? ch->lastF : ch->lastX, value);
  }
  mr.domain = domain;
  mr.on = true;
  return SUCCESS;
}

API int CSharp_GetMarkerPosition(unsigned vi, const char* sel, unsigned mk, unsigned* domain, double* value) {
  MARKER(vi, sel, mk);
  prepareRead(*s, *ch);
  if (ch->lastX.empty()) return ERROR_INSTRUMENT_STATUS;
  size_t i = at(mr, ch->lastX.size());
  *domain = mr.domain;
  *value = mr.domain == VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POINT ? i
         : mr.domain == VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_FREQUENCY ? ch->lastF[i] : ch->lastX[i];
  return SUCCESS;
}

// Moves the marker to the first point with the largest (MAX) or smallest (MIN) formatted value
// among the points whose stimulus lies in start..stop; none there: ERROR_INVALID_VALUE.
API int CSharp_SetMarkerSearch(unsigned vi, const char* sel, unsigned mk, double start, double stop, unsigned type) {
  MARKER(vi, sel, mk);
  if (type > VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MIN) return ERROR_INVALID_VALUE;
  std::vector<double> v, second;
  trace(*s, *ch, *m, v, second);
  double sign = type == VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MAX ? 1 : -1;
  int best = -1;
  for (size_t i = 0; i < v.size(); i++)
    if (ch->lastX[i] >= start && ch->lastX[i] <= stop && (best < 0 || sign * v[i] > sign * v[best])) best = i;
  if (best < 0) return ERROR_INVALID_VALUE;
  mr.point = best;
  mr.on = true;
  mr.searchStart = start;
  mr.searchStop = stop;
  mr.searchType = type;
  return SUCCESS;
}

API int CSharp_GetMarkerSearch(unsigned vi, const char* sel, unsigned mk, double* start, double* stop, unsigned* type) {
  MARKER(vi, sel, mk);
  *start = mr.searchStart;
  *stop = mr.searchStop;
  *type = mr.searchType;
  return SUCCESS;
}

API int CSharp_GetMarkerUpLowValue(unsigned vi, const char* sel, unsigned mk, double* up, double* low) {
  MARKER(vi, sel, mk);
  std::vector<double> first, second;
  if (!trace(*s, *ch, *m, first, second)) return ERROR_INSTRUMENT_STATUS;
  size_t i = at(mr, first.size());
  *up = first[i];
  *low = second.empty() ? 0 : second[i];
  return SUCCESS;
}

API int CSharp_GetMarkerValue(unsigned vi, const char* sel, unsigned mk, double* value) {
  double low;
  return CSharp_GetMarkerUpLowValue(vi, sel, mk, value, &low);
}

// ---- Bandwidth and notch searches ----

// The two crossings, interpolated, where the trace w falls to level on each side of point p
// (w[p] above level); false when w[p] is not above it or a side never falls to it.
static bool edges(const std::vector<double>& x, const std::vector<double>& w, size_t p, double level,
                  double& lo, double& hi) {
  auto cross = [&](size_t a, size_t b) { return x[a] + (level - w[a]) * (x[b] - x[a]) / (w[b] - w[a]); };
  size_t a = p, b = p, n = w.size();
  while (a < n && w[a] > level) a--;  // a wraps past 0 to n when no point on the left falls
  while (b < n && w[b] > level) b++;
  if (a >= n || b >= n || a == p) return false;
  lo = cross(a, a + 1);
  hi = cross(b - 1, b);
  return true;
}

static std::string number(double v) {
  char text[32];
  snprintf(text, sizeof text, "%.10g", v);
  return text;
}

// Bandwidth (notch false) or notch statistics of the marker. The notch search is the bandwidth
// search on the negated trace: around a minimum, to the reference minus the defined value.
// Report: "Bandwidth: <Hz> Center: <Hz> Q: <center / bandwidth> Loss: <reference>", with the shape
// factor on " Shape factor: <bandwidth at high / bandwidth at low>" after it; without headings
// the numbers alone, separated by spaces. Search off or no crossing: ERROR_INSTRUMENT_STATUS
// and an empty report.
static int statistics(unsigned vi, const char* sel, unsigned mk, unsigned short headings, char* report, bool notch) {
  writeText(report, TEXT_MAX, "");
  MARKER(vi, sel, mk);
  if (!(notch ? ch->notchSearchOn : ch->bandwidthSearchOn)) return ERROR_INSTRUMENT_STATUS;
  std::vector<double> w, second;
  if (!trace(*s, *ch, *m, w, second)) return ERROR_INSTRUMENT_STATUS;
  const BandSearch& b = notch ? mr.notch : mr.bandwidth;
  double sign = notch ? -1 : 1;
  bool fromMarker = b.referenceType == VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_MARKER;
  double reference = fromMarker ? w[at(mr, w.size())] : b.referenceValue;
  for (double& v : w) v *= sign;
  // From the marker (MIN_OR_MAX) or from the first point past the level (BEGINNING).
  auto width = [&](double offset, double& lo, double& hi) {
    double level = sign * reference + offset;
    size_t p = at(mr, w.size());
    if (b.startPosition == VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_BEGINNING)
      for (p = 0; p + 1 < w.size() && !(w[p] > level); p++) {}
    return edges(ch->lastX, w, p, level, lo, hi);
  };
  double lo, hi, highLo, highHi, lowLo, lowHi;
  if (!width(b.definedValue, lo, hi)) return ERROR_INSTRUMENT_STATUS;
  std::vector<double> values = {hi - lo, (lo + hi) / 2, (lo + hi) / 2 / (hi - lo), reference};
  if (b.shapeFactor) {
    if (!width(b.shapeHigh, highLo, highHi) || !width(b.shapeLow, lowLo, lowHi)) return ERROR_INSTRUMENT_STATUS;
    values.push_back((highHi - highLo) / (lowHi - lowLo));
  }
  const char* names[] = {"Bandwidth: ", "Center: ", "Q: ", "Loss: ", "Shape factor: "};
  std::string text;
  for (size_t i = 0; i < values.size(); i++)
    text += (i ? " " : "") + (headings ? names[i] : std::string()) + number(values[i]);
  writeText(report, TEXT_MAX, text);
  return SUCCESS;
}

API int CSharp_GetMarkerSearchBandwidthStatistics(unsigned vi, const char* sel, unsigned mk, unsigned short headings,
                                                  char* report) {
  return statistics(vi, sel, mk, headings, report, false);
}

API int CSharp_GetMarkerSearchNotchStatistics(unsigned vi, const char* sel, unsigned mk, unsigned short headings,
                                              char* report) {
  return statistics(vi, sel, mk, headings, report, true);
}

// The on/off flag of a search: it takes a channel and holds for each of its measurements.
#define SEARCH_ON(Name, flag) \
  API int CSharp_SetMarkerSearch##Name##OnOff(unsigned vi, const char* sel, unsigned short on) { \
    SESSION(vi); \
    CHANNEL(sel); \
    ch->flag = on != 0; \
    return SUCCESS; \
  } \
  API int CSharp_GetMarkerSearch##Name##OnOff(unsigned vi, const char* sel, unsigned short* on) { \
    SESSION(vi); \
    CHANNEL(sel); \
    *on = ch->flag; \
    return SUCCESS; \
  }
SEARCH_ON(Bandwidth, bandwidthSearchOn)
SEARCH_ON(Notch, notchSearchOn)

// Set and Get of one per-marker setting of a search; valid: the test a new value must pass.
#define SETTING(Name, search, field, T, valid) \
  API int CSharp_SetMarkerSearch##Name(unsigned vi, const char* sel, unsigned mk, T v) { \
    MARKER(vi, sel, mk); \
    if (!(valid)) return ERROR_INVALID_VALUE; \
    mr.search.field = v; \
    return SUCCESS; \
  } \
  API int CSharp_GetMarkerSearch##Name(unsigned vi, const char* sel, unsigned mk, T* v) { \
    MARKER(vi, sel, mk); \
    *v = mr.search.field; \
    return SUCCESS; \
  }
#define SEARCH_SETTINGS(Name, search) \
  SETTING(Name##DefinedValue, search, definedValue, double, true) \
  SETTING(Name##ReferenceType, search, referenceType, unsigned, \
          v <= VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_REFERENCE_VAL) \
  SETTING(Name##ReferenceValue, search, referenceValue, double, true) \
  SETTING(Name##StartPosition, search, startPosition, unsigned, \
          v <= VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_BEGINNING) \
  SETTING(Name##ShapeFactorOnOff, search, shapeFactor, unsigned short, true) \
  SETTING(Name##ShapeFactorHigh, search, shapeHigh, double, true) \
  SETTING(Name##ShapeFactorLow, search, shapeLow, double, true)
SEARCH_SETTINGS(Bandwidth, bandwidth)
SEARCH_SETTINGS(Notch, notch)

// ---- Banded search ranges: start and stop kept per range (1..BANDED_RANGES) and domain ----

API int CSharp_SetAssignedBandedMarkerSearchRange(unsigned vi, const char* sel, unsigned mk, unsigned range) {
  MARKER(vi, sel, mk);
  if (range > BANDED_RANGES) return ERROR_INVALID_VALUE;  // 0 unassigns
  mr.bandedRange = range;
  return SUCCESS;
}

API int CSharp_GetAssignedBandedMarkerSearchRange(unsigned vi, const char* sel, unsigned mk, unsigned* range) {
  MARKER(vi, sel, mk);
  *range = mr.bandedRange;
  return SUCCESS;
}

// The stored start (or stop) of a range in a domain, or nullptr for a bad range or domain.
static double* banded(MarkerState& ms, bool stop, unsigned range, unsigned domain) {
  if (range < 1 || range > BANDED_RANGES || domain >= DOMAINS) return nullptr;
  return &(stop ? ms.bandedStop : ms.bandedStart)[range - 1][domain];
}

#define BANDED(Name, stop) \
  API int CSharp_SetBandedMarkerSearchRange##Name(unsigned vi, const char* sel, unsigned range, unsigned domain, \
                                                  double value) { \
    SESSION(vi); \
    MEASUREMENT(sel); \
    double* v = banded(m->markers, stop, range, domain); \
    if (!v) return ERROR_INVALID_VALUE; \
    *v = value; \
    return SUCCESS; \
  } \
  API int CSharp_GetBandedMarkerSearchRange##Name(unsigned vi, const char* sel, unsigned range, unsigned domain, \
                                                  double* value) { \
    SESSION(vi); \
    MEASUREMENT(sel); \
    double* v = banded(m->markers, stop, range, domain); \
    if (!v) return ERROR_INVALID_VALUE; \
    *value = *v; \
    return SUCCESS; \
  }
BANDED(Start, false)
BANDED(Stop, true)
