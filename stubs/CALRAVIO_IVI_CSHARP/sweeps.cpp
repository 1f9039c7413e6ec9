// Part of the stand-in for the native driver and the instrument (see vna.h).
// sweeps.cpp: names, measurement definitions, stimulus and segments, source power, sweeps, saved
// channel states and the data fetches.
#include <algorithm>
#include <initializer_list>

#include "vna.h"

// ---- Names ----

API int CSharp_GetChannelName(unsigned vi, int index, int size, char* name) {
  SESSION(vi);
  if (index < 1 || index > CHANNELS) return ERROR_INVALID_VALUE;
  writeText(name, size, "CH" + std::to_string(index));
  return SUCCESS;
}

API int CSharp_GetChannelMeasurementName(unsigned vi, const char* sel, int index, int size, char* name) {
  SESSION(vi);
  CHANNEL(sel);
  if (index < 1 || index > static_cast<int>(ch->measurements.size())) return ERROR_INVALID_VALUE;
  writeText(name, size, std::string(sel) + ":MEAS" + std::to_string(index));  // sel is a valid "CHn"
  return SUCCESS;
}

// ---- Measurement definitions: each setter makes the measurement of its kind ----

API int CSharp_ChannelMeasurementCreate(unsigned vi, const char* sel, int receiver, int source) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(receiver) || !validPort(source)) return ERROR_INVALID_VALUE;
  if (ch->measurements.size() >= MAX_MEASUREMENTS) return ERROR_INSTRUMENT_STATUS;  // the channel is full
  ch->measurements.emplace_back();
  ch->measurements.back().receiver = receiver;
  ch->measurements.back().source = source;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementGetResponseType(unsigned vi, const char* sel, unsigned* type) {
  SESSION(vi);
  MEASUREMENT(sel);
  *type = m->responseType;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementSetSParameter(unsigned vi, const char* sel, int receiver, int source) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (!validPort(receiver) || !validPort(source)) return ERROR_INVALID_VALUE;
  m->responseType = VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_S;
  m->receiver = receiver;
  m->source = source;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementGetSParameter(unsigned vi, const char* sel, int* receiver, int* source) {
  SESSION(vi);
  MEASUREMENT(sel);
  *receiver = m->receiver;
  *source = m->source;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementSetUserDefinedParameter(unsigned vi, const char* sel, unsigned numerator,
                                                         unsigned denominator, unsigned driverPort) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (numerator > VAL_RENDALOR_VNA_MESUREMENT_ONE || denominator > VAL_RENDALOR_VNA_MESUREMENT_ONE ||
      !validPort(driverPort))
    return ERROR_INVALID_VALUE;
  m->responseType = VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_USER_DEFINED;
  m->numerator = numerator;
  m->denominator = denominator;
  m->driverPort = driverPort;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementGetUserDefinedParameter(unsigned vi, const char* sel, unsigned* numerator,
                                                         unsigned* denominator, unsigned* driverPort) {
  SESSION(vi);
  MEASUREMENT(sel);
  *numerator = m->numerator;
  *denominator = m->denominator;
  *driverPort = m->driverPort;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementGetMixedModeResponseType(unsigned vi, const char* sel, unsigned* topology) {
  SESSION(vi);
  MEASUREMENT(sel);
  *topology = m->mixedTopology;
  return SUCCESS;
}

// A mixed-mode definition: ports 1..4 (pair ports first, then the second pair or the singletons)
// and a response among the topology's count of responses.
static int setMixed(unsigned vi, const char* sel, unsigned topology, std::initializer_list<unsigned> ports,
                    unsigned response, unsigned count) {
  SESSION(vi);
  MEASUREMENT(sel);
  for (unsigned p : ports)
    if (!validPort(p)) return ERROR_INVALID_VALUE;
  if (response >= count) return ERROR_INVALID_VALUE;
  m->responseType = VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MIXED_MODE;
  m->mixedTopology = topology;
  std::copy(ports.begin(), ports.end(), m->mixedPorts);
  m->mixedResponse = response;
  return SUCCESS;
}

// A topology's getter answers only for the topology stored last: its response values mean nothing
// in another topology's group.
static int getMixed(unsigned vi, const char* sel, unsigned topology, std::initializer_list<unsigned*> ports,
                    unsigned* response) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (m->mixedTopology != topology) return ERROR_INSTRUMENT_STATUS;
  const unsigned* p = m->mixedPorts;
  for (unsigned* out : ports) *out = *p++;
  *response = m->mixedResponse;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementSetMixedModeTwoDiffPairsResponse(unsigned vi, const char* sel, unsigned p1,
                                                                  unsigned p2, unsigned p3, unsigned p4, unsigned r) {
  return setMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TWODIFFERENTIALPAIRS, {p1, p2, p3, p4}, r,
                  VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2D2 + 1);
}

API int CSharp_ChannelMeasurementGetMixedModeTwoDiffPairsResponse(unsigned vi, const char* sel, unsigned* p1,
                                                                  unsigned* p2, unsigned* p3, unsigned* p4, unsigned* r) {
  return getMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TWODIFFERENTIALPAIRS, {p1, p2, p3, p4}, r);
}

API int CSharp_ChannelMeasurementSetMixedModeOneDiffPairOneSingResponse(unsigned vi, const char* sel, unsigned p1,
                                                                        unsigned p2, unsigned s1, unsigned r) {
  return setMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRONESINGLETON, {p1, p2, s1},
                  r, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCC + 1);
}

API int CSharp_ChannelMeasurementGetMixedModeOneDiffPairOneSingResponse(unsigned vi, const char* sel, unsigned* p1,
                                                                        unsigned* p2, unsigned* s1, unsigned* r) {
  return getMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRONESINGLETON, {p1, p2, s1},
                  r);
}

API int CSharp_ChannelMeasurementSetMixedModeOneDiffPairTwoSingResponse(unsigned vi, const char* sel, unsigned p1,
                                                                        unsigned p2, unsigned s1, unsigned s2,
                                                                        unsigned r) {
  return setMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRTWOSINGLETONS,
                  {p1, p2, s1, s2}, r, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCC + 1);
}

API int CSharp_ChannelMeasurementGetMixedModeOneDiffPairTwoSingResponse(unsigned vi, const char* sel, unsigned* p1,
                                                                        unsigned* p2, unsigned* s1, unsigned* s2,
                                                                        unsigned* r) {
  return getMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRTWOSINGLETONS,
                  {p1, p2, s1, s2}, r);
}

API int CSharp_ChannelMeasurementSetMixedModeOneDiffPairResponse(unsigned vi, const char* sel, unsigned p1,
                                                                 unsigned p2, unsigned r) {
  return setMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIR, {p1, p2}, r,
                  CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SCD + 1);
}

API int CSharp_ChannelMeasurementGetMixedModeOneDiffPairResponse(unsigned vi, const char* sel, unsigned* p1,
                                                                 unsigned* p2, unsigned* r) {
  return getMixed(vi, sel, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIR, {p1, p2}, r);
}

API int CSharp_ChannelMeasurementSetMaxEfficiencyResponse(unsigned vi, const char* sel, unsigned p1, unsigned p2) {
  SESSION(vi);
  MEASUREMENT(sel);
  if (!validPort(p1) || !validPort(p2)) return ERROR_INVALID_VALUE;
  m->responseType = VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MAX_EFFICIENCY;
  m->effPort1 = p1;
  m->effPort2 = p2;
  return SUCCESS;
}

API int CSharp_ChannelMeasurementGetMaxEfficiencyResponse(unsigned vi, const char* sel, unsigned* p1, unsigned* p2) {
  SESSION(vi);
  MEASUREMENT(sel);
  *p1 = m->effPort1;
  *p2 = m->effPort2;
  return SUCCESS;
}

// ---- Stimulus, segments and source power ----

API int CSharp_ChannelStimulusRangeConfigureStartStop(unsigned vi, const char* sel, double start, double stop) {
  SESSION(vi);
  CHANNEL(sel);
  return setStartStop(*s, *ch, start, stop);
}

API int CSharp_ChannelStimulusRangeConfigureCenterSpan(unsigned vi, const char* sel, double center, double span) {
  SESSION(vi);
  CHANNEL(sel);
  return setStartStop(*s, *ch, center - span / 2, center + span / 2);
}

// A segment: frequencies and IF bandwidth in the instrument's ranges, 1..20001 points (a segment
// may be a single point).
static int addSegment(unsigned vi, const char* sel, double start, double stop, int points, double ifBandwidth) {
  SESSION(vi);
  CHANNEL(sel);
  if (!inRange(*s, start, FMIN, FMAX) || !inRange(*s, stop, FMIN, FMAX) || !inRange(*s, points, 1, 20001) ||
      !inRange(*s, ifBandwidth, 1, 1e6))
    return ERROR_INVALID_VALUE;
  ch->segments.push_back({start, stop, points, ifBandwidth});
  return SUCCESS;
}

API int CSharp_ChannelSegmentAddStartStop(unsigned vi, const char* sel, double start, double stop, int points,
                                          double ifBandwidth) {
  return addSegment(vi, sel, start, stop, points, ifBandwidth);
}

API int CSharp_ChannelSegmentAddCenterSpan(unsigned vi, const char* sel, double center, double span, int points,
                                           double ifBandwidth) {
  return addSegment(vi, sel, center - span / 2, center + span / 2, points, ifBandwidth);
}

API int CSharp_ChannelSegmentDeleteAll(unsigned vi, const char* sel) {
  SESSION(vi);
  CHANNEL(sel);
  ch->segments.clear();
  return SUCCESS;
}

API int CSharp_ChannelSegmentGetCount(unsigned vi, const char* sel, unsigned* count) {
  SESSION(vi);
  CHANNEL(sel);
  *count = ch->segments.size();
  return SUCCESS;
}

API int CSharp_ChannelSegmentGetProperties(unsigned vi, const char* sel, int id, double* start, double* stop,
                                           int* points, double* ifBandwidth) {
  SESSION(vi);
  CHANNEL(sel);
  if (id < 1 || id > static_cast<int>(ch->segments.size())) return ERROR_INVALID_VALUE;
  const Segment& seg = ch->segments[id - 1];
  *start = seg.start;
  *stop = seg.stop;
  *points = seg.points;
  *ifBandwidth = seg.ifBandwidth;
  return SUCCESS;
}

API int CSharp_SetChannelSourcePowerLevel(unsigned vi, const char* sel, int port, double dbm) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(port) || !inRange(*s, dbm, -30, 10)) return ERROR_INVALID_VALUE;
  ch->sourcePower[port] = dbm;
  return SUCCESS;
}

API int CSharp_GetChannelSourcePowerLevel(unsigned vi, const char* sel, int port, double* dbm) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(port)) return ERROR_INVALID_VALUE;
  *dbm = ch->sourcePower[port];
  return SUCCESS;
}

// ---- Sweeps ----

// Whether sweeps taking this many microseconds end within the time: never with an external
// trigger, as no signal ever comes.
static bool fits(const Session& s, double microseconds, int milliseconds) {
  return s.triggerSource != VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL && microseconds <= milliseconds * 1000.0;
}

API int CSharp_ChannelTriggerSweep(unsigned vi, const char* sel, int timeout) {
  SESSION(vi);
  CHANNEL(sel);
  if (!fits(*s, sweepMicroseconds(*ch), timeout)) return ERROR_MAX_TIME_EXCEEDED;
  sweep(*ch);
  return SUCCESS;
}

API int CSharp_ChannelAsynchronousTriggerSweep(unsigned vi, const char* sel) {
  SESSION(vi);
  CHANNEL(sel);
  ch->sweepPending = true;
  return SUCCESS;
}

// The pending sweeps run one after another: all of them end when their total time fits, else
// none does and they stay pending.
API int CSharp_SystemWaitForOperationComplete(unsigned vi, int milliseconds) {
  SESSION(vi);
  double us = 0;
  bool pending = false;
  for (const Channel& ch : s->channels)
    if (ch.sweepPending) {
      us += sweepMicroseconds(ch);
      pending = true;
    }
  if (pending && !fits(*s, us, milliseconds)) return ERROR_MAX_TIME_EXCEEDED;
  for (Channel& ch : s->channels)
    if (ch.sweepPending) sweep(ch);
  return SUCCESS;
}

// Microseconds per point: ceil(1e6 / IF bandwidth) + 2 per trace; corrected, times the ports a
// full calibration of CalType sweeps (NumPorts for the full two-, three- and four-port types).
API int CSharp_SweepSpeedTest(unsigned vi, double start, double stop, unsigned ifBandwidth, unsigned points,
                              unsigned traces, unsigned calType, unsigned ports, unsigned* uncorrected,
                              unsigned* corrected) {
  SESSION(vi);
  if (!ifBandwidth || !points || !validPort(ports) ||
      calType > CALRAVIO_VAL_RENDALOR_VNA_CALIBRATION_TYPE_SCALARTHRU || !inRange(*s, start, FMIN, FMAX) ||
      !inRange(*s, stop, FMIN, FMAX) || !inRange(*s, points, 2, 20001) || !inRange(*s, ifBandwidth, 1, 1e6))
    return ERROR_INVALID_VALUE;
  bool full = calType == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT ||
              calType == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT ||
              calType == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLFOURPORT;
  *uncorrected = static_cast<unsigned>(uncorrectedMicroseconds(ifBandwidth, traces));
  *corrected = *uncorrected * (full ? ports : 1);
  return SUCCESS;
}

API int CSharp_ChannelSaveState(unsigned vi, const char* sel, const char* name) {
  SESSION(vi);
  CHANNEL(sel);
  s->savedStates[name ? name : ""] = *ch;
  return SUCCESS;
}

API int CSharp_ChannelRecallState(unsigned vi, const char* sel, const char* name) {
  SESSION(vi);
  CHANNEL(sel);
  auto it = s->savedStates.find(name ? name : "");
  if (it == s->savedStates.end()) return ERROR_FILE_NOT_FOUND;
  *ch = it->second;
  return SUCCESS;
}

// ---- Data of the last sweep ----

API int CSharp_ChannelMeasurementFetchX(unsigned vi, const char* sel, int capacity, double* x, int* written) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  *written = fillBuffer(ch->lastX, capacity, x);
  return SUCCESS;
}

// Point by point: the first value, then the second of a two-value format.
API int CSharp_ChannelMeasurementFetchFormatted(unsigned vi, const char* sel, int capacity, float* data,
                                                int* written) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  std::vector<double> first, second, values;
  traceFormatted(*ch, *m, first, second);
  for (size_t i = 0; i < first.size(); i++) {
    values.push_back(first[i]);
    if (!second.empty()) values.push_back(second[i]);
  }
  *written = fillBuffer(values, capacity, data);
  return SUCCESS;
}

API int CSharp_ChannelMeasurementFetchComplex(unsigned vi, const char* sel, int realCapacity, double* real,
                                              int* realWritten, int imagCapacity, double* imag, int* imagWritten) {
  SESSION(vi);
  MEASUREMENT(sel);
  prepareRead(*s, *ch);
  std::vector<double> re, im;
  for (cd v : m->data) {
    re.push_back(v.real());
    im.push_back(v.imag());
  }
  *realWritten = fillBuffer(re, realCapacity, real);
  *imagWritten = fillBuffer(im, imagCapacity, imag);
  return SUCCESS;
}
