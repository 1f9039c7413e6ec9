// Part of the stand-in for the native driver and the instrument (see vna.h).
// timedomain.cpp: the time-domain settings, distance values and gate values, per measurement.
#include <cmath>

#include "vna.h"

// Relative permittivity of the channel's dielectric (SetPowerControlDielectric).
static double permittivity(const Channel& ch) {
  switch (ch.ports.dielectricType) {
    case VAL_RENDALOR_VNA_DIELECTRIC_AIR: return 1;
    case VAL_RENDALOR_VNA_DIELECTRIC_POLYETHYLENE: return 2.26;
    case VAL_RENDALOR_VNA_DIELECTRIC_TEFLON: return 2.1;
    case VAL_RENDALOR_VNA_DIELECTRIC_MICROPOROUS_TEFLON: return 1.7;
    default: return ch.ports.dielectricValue;
  }
}

// Metres per second of time: c / sqrt(er), halved for a round trip (AUTO: round trip for a
// reflection S(i,i); the other response types count as transmissions).
static double metresPerSecond(const Channel& ch, const Measurement& m) {
  const TimeDomainState& td = m.timeDomain;
  bool reflection = m.responseType == VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_S && m.receiver == m.source;
  bool roundTrip = td.trip == VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ROUNDTRIP ||
                   (td.trip == VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_AUTO && reflection);
  return 299792458 / std::sqrt(permittivity(ch)) / (roundTrip ? 2 : 1);
}

// Seconds per unit of the range and gate as they are set and read: 1 for TIME, else per metre.
static double unitSeconds(const Channel& ch, const Measurement& m) {
  return m.timeDomain.unit == VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_TIME ? 1 : 1 / metresPerSecond(ch, m);
}

// The times of the range, one per point of the last sweep.
static std::vector<double> times(const Channel& ch, const TimeDomainState& td) {
  size_t n = ch.lastX.size();
  std::vector<double> t(n, td.start);
  for (size_t i = 1; i < n; i++) t[i] = td.start + (td.stop - td.start) * i / (n - 1);
  return t;
}

// One uint setting, checked against its group's last value.
static int setSetting(unsigned vi, const char* sel, unsigned TimeDomainState::*field, unsigned last, unsigned value) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (value > last) return ERROR_INVALID_VALUE;
  m->timeDomain.*field = value;
  return SUCCESS;
}

static int getSetting(unsigned vi, const char* sel, unsigned TimeDomainState::*field, unsigned* value) {
  SESSION(vi);
  MEASUREMENT(sel);
  *value = m->timeDomain.*field;
  return SUCCESS;
}

API int CSharp_SetTimeDomainType(unsigned vi, const char* sel, unsigned v) {
  return setSetting(vi, sel, &TimeDomainState::type, VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_TIMELOWPASS, v);
}

API int CSharp_GetTimeDomainType(unsigned vi, const char* sel, unsigned* v) {
  return getSetting(vi, sel, &TimeDomainState::type, v);
}

API int CSharp_SetTimeDomainResponse(unsigned vi, const char* sel, unsigned v) {
  return setSetting(vi, sel, &TimeDomainState::response, VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_STEP, v);
}

API int CSharp_GetTimeDomainResponse(unsigned vi, const char* sel, unsigned* v) {
  return getSetting(vi, sel, &TimeDomainState::response, v);
}

API int CSharp_SetTimeDomainTrip(unsigned vi, const char* sel, unsigned v) {
  return setSetting(vi, sel, &TimeDomainState::trip, VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ROUNDTRIP, v);
}

API int CSharp_GetTimeDomainTrip(unsigned vi, const char* sel, unsigned* v) {
  return getSetting(vi, sel, &TimeDomainState::trip, v);
}

API int CSharp_SetTimeDomainUnit(unsigned vi, const char* sel, unsigned v) {
  return setSetting(vi, sel, &TimeDomainState::unit, VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_TIME, v);
}

API int CSharp_GetTimeDomainUnit(unsigned vi, const char* sel, unsigned* v) {
  return getSetting(vi, sel, &TimeDomainState::unit, v);
}

// The range or the gate as start/stop or center/span, in the unit chosen (kept in seconds).
static int setPair(unsigned vi, const char* sel, bool gate, bool centerSpan, double a, double b) {
  SESSION(vi);
  MEASUREMENT(sel);
  TimeDomainState& td = m->timeDomain;
  double k = unitSeconds(*ch, *m);
  (gate ? td.gateStart : td.start) = (centerSpan ? a - b / 2 : a) * k;
  (gate ? td.gateStop : td.stop) = (centerSpan ? a + b / 2 : b) * k;
  return SUCCESS;
}

static int getPair(unsigned vi, const char* sel, bool gate, bool centerSpan, double* a, double* b) {
  SESSION(vi);
  MEASUREMENT(sel);
  const TimeDomainState& td = m->timeDomain;
  double k = unitSeconds(*ch, *m), start = (gate ? td.gateStart : td.start) / k,
         stop = (gate ? td.gateStop : td.stop) / k;
  *a = centerSpan ? (start + stop) / 2 : start;
  *b = centerSpan ? stop - start : stop;
  return SUCCESS;
}

API int CSharp_SetTimeDomainRangeStartStop(unsigned vi, const char* sel, double start, double stop) {
  return setPair(vi, sel, false, false, start, stop);
}

API int CSharp_GetTimeDomainRangeStartStop(unsigned vi, const char* sel, double* start, double* stop) {
  return getPair(vi, sel, false, false, start, stop);
}

API int CSharp_SetTimeDomainRangeCenterSpan(unsigned vi, const char* sel, double center, double span) {
  return setPair(vi, sel, false, true, center, span);
}

API int CSharp_GetTimeDomainRangeCenterSpan(unsigned vi, const char* sel, double* center, double* span) {
  return getPair(vi, sel, false, true, center, span);
}

API int CSharp_SetTimeDomainGateStartStop(unsigned vi, const char* sel, double start, double stop) {
  return setPair(vi, sel, true, false, start, stop);
}

API int CSharp_GetTimeDomainGateStartStop(unsigned vi, const char* sel, double* start, double* stop) {
  return getPair(vi, sel, true, false, start, stop);
}

API int CSharp_SetTimeDomainGateCenterSpan(unsigned vi, const char* sel, double center, double span) {
  return setPair(vi, sel, true, true, center, span);
}

API int CSharp_GetTimeDomainGateCenterSpan(unsigned vi, const char* sel, double* center, double* span) {
  return getPair(vi, sel, true, true, center, span);
}

API int CSharp_SetTimeDomainRangeDCTerm(unsigned vi, const char* sel, unsigned type, double value, unsigned method) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (type > VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OTHER || method > VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_USERDEFINED)
    return ERROR_INVALID_VALUE;
  m->timeDomain.dcType = type;
  m->timeDomain.dcValue = value;
  m->timeDomain.dcMethod = method;
  return SUCCESS;
}

// reflection is the DC value used: 1 OPEN, -1 SHORT, 0 LINEIMPEDANCE, the value given for OTHER,
// and for AUTOEXTRAPOLATE the real part at the lowest frequency of the last sweep (0 without points).
API int CSharp_GetTimeDomainRangeDCTerm(unsigned vi, const char* sel, unsigned* type, double* value,
                                        unsigned* method, double* reflection) {
  SESSION(vi);
  MEASUREMENT(sel);
  const TimeDomainState& td = m->timeDomain;
  *type = td.dcType;
  *value = td.dcValue;
  *method = td.dcMethod;
  switch (td.dcType) {
    case VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OPEN: *reflection = 1; break;
    case VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_SHORT: *reflection = -1; break;
    case VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_LINEIMPEDANCE: *reflection = 0; break;
    case VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OTHER: *reflection = td.dcValue; break;
    default: {
      prepareRead(*s, *ch);
      const std::vector<double>& f = ch->lastF;
      auto lowest = std::min_element(f.begin(), f.end());
      *reflection = m->data.empty() ? 0 : m->data[lowest - f.begin()].real();
    }
  }
  return SUCCESS;
}

// The alias-free range has no getter and no rule that reads it, so it is not kept.
API int CSharp_SetTimeDomainRangeProperties(unsigned vi, const char* sel, unsigned window, double value, double) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (window > VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_DOLPHCHEBYSHEV) return ERROR_INVALID_VALUE;
  m->timeDomain.window = window;
  m->timeDomain.windowValue = value;
  return SUCCESS;
}

API int CSharp_GetTimeDomainRangeProperties(unsigned vi, const char* sel, unsigned* window, double* value) {
  SESSION(vi);
  MEASUREMENT(sel);
  *window = m->timeDomain.window;
  *value = m->timeDomain.windowValue;
  return SUCCESS;
}

// setup is a GATE_ value (DISPLAY, OFF, ON), shape a GATESHAPE_ value.
API int CSharp_SetTimeDomainGateProperties(unsigned vi, const char* sel, unsigned setup, unsigned short notch,
                                           unsigned shape, double value) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (setup > VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_ON || shape > VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_DOLPHCHEBYSHEV)
    return ERROR_INVALID_VALUE;
  TimeDomainState& td = m->timeDomain;
  td.gateSetup = setup;
  td.notch = notch != 0;
  td.gateShape = shape;
  td.gateShapeValue = value;
  return SUCCESS;
}

API int CSharp_GetTimeDomainGateProperties(unsigned vi, const char* sel, unsigned* setup, unsigned short* notch,
                                           unsigned* shape, double* value) {
  SESSION(vi);
  MEASUREMENT(sel);
  const TimeDomainState& td = m->timeDomain;
  *setup = td.gateSetup;
  *notch = td.notch;
  *shape = td.gateShape;
  *value = td.gateShapeValue;
  return SUCCESS;
}

// Metres at each time of the range.
API int CSharp_GetTimeDomainDistanceValues(unsigned vi, const char* sel, int size, double* data, int* count) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  std::vector<double> d = times(*ch, m->timeDomain);
  for (double& t : d) t *= metresPerSecond(*ch, *m);
  *count = fillBuffer(d, size, data);
  return SUCCESS;
}

// |h(t)| at each time of the range, h(t) the mean of s(f) e^(j 2 pi f t) over the last sweep; STEP
// sums the impulse values up to each time. With the gate ON, values outside the gate are 0
// (inside it with notch). None for a measurement without data.
API int CSharp_GetTimeDomainGateValues(unsigned vi, const char* sel, int size, float* data, int* count) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  const TimeDomainState& td = m->timeDomain;
  const double pi = std::acos(-1.0);
  const std::vector<cd>& sf = m->data;
  std::vector<double> t = sf.empty() ? std::vector<double>() : times(*ch, td), v(t.size());
  double sum = 0;
  for (size_t i = 0; i < t.size(); i++) {
    cd h = 0;
    for (size_t k = 0; k < sf.size(); k++) h += sf[k] * std::exp(cd(0, 2 * pi * ch->lastF[k] * t[i]));
    double impulse = std::abs(h) / sf.size();
    sum += impulse;
    v[i] = td.response == VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_STEP ? sum : impulse;
    bool inGate = t[i] >= std::min(td.gateStart, td.gateStop) && t[i] <= std::max(td.gateStart, td.gateStop);
    if (td.gateSetup == VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_ON && inGate == td.notch) v[i] = 0;
  }
  *count = fillBuffer(v, size, data);
  return SUCCESS;
}
