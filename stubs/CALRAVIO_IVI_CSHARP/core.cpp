// Part of the stand-in for the native driver and the instrument (see vna.h).
// core.cpp: sessions, selectors, the stimulus, sweeps, the simulated device and the formats.
#include <cmath>
#include <cstring>

#include "vna.h"

std::map<unsigned, std::unique_ptr<Session>>& sessions();

std::recursive_mutex& vnaMutex() {
  static std::recursive_mutex mutex;
  return mutex;
}

Session* findSession(unsigned vi) {
  auto it = sessions().find(vi);
  return it == sessions().end() ? nullptr : it->second.get();
}

void resetSession(Session& s) {
  Session fresh;
  // The options chosen at init belong to the session, not to the instrument's settings.
  fresh.simulate = s.simulate;
  fresh.rangeCheck = s.rangeCheck;
  fresh.queryInstrStatus = s.queryInstrStatus;
  fresh.cache = s.cache;
  fresh.recordCoercions = s.recordCoercions;
  fresh.interchangeCheck = s.interchangeCheck;
  fresh.driverSetup = s.driverSetup;
  s = std::move(fresh);
  for (Channel& ch : s.channels) sweep(ch);
}

// Splits a selector at ':'; returns SUCCESS or ERROR_BADLY_FORMED_SELECTOR for an empty level.
static int levels(const char* sel, std::vector<std::string>& parts) {
  std::string text = sel ? sel : "";
  size_t from = 0;
  for (;;) {
    size_t at = text.find(':', from);
    parts.push_back(text.substr(from, at == std::string::npos ? std::string::npos : at - from));
    if (parts.back().empty()) return ERROR_BADLY_FORMED_SELECTOR;
    if (at == std::string::npos) return SUCCESS;
    from = at + 1;
  }
}

// "CHn" with n in 1..16 gives the channel's index, otherwise -1.
static int channelIndex(const std::string& name) {
  if (name.size() < 3 || name.compare(0, 2, "CH") != 0) return -1;
  int n = 0;
  for (size_t i = 2; i < name.size(); i++) {
    if (name[i] < '0' || name[i] > '9' || n > CHANNELS) return -1;
    n = n * 10 + (name[i] - '0');
  }
  return name[2] != '0' && n >= 1 && n <= CHANNELS ? n - 1 : -1;
}

int findChannel(Session& s, const char* sel, Channel*& ch) {
  if (!sel || !*sel) return ERROR_CHANNEL_NAME_REQUIRED;
  std::vector<std::string> parts;
  if (int e = levels(sel, parts)) return e;
  if (parts.size() != 1) return ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR;
  int index = channelIndex(parts[0]);
  if (index < 0) return ERROR_UNKNOWN_CHANNEL_NAME;
  ch = &s.channels[index];
  return SUCCESS;
}

int findMeasurement(Session& s, const char* sel, Channel*& ch, Measurement*& m) {
  if (!sel || !*sel) return ERROR_MEASUREMENT_NAME_REQUIRED;
  std::vector<std::string> parts;
  if (int e = levels(sel, parts)) return e;
  if (parts.size() != 2) return ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR;
  int index = channelIndex(parts[0]);
  const std::string& name = parts[1];
  if (index < 0 || name.size() < 5 || name.compare(0, 4, "MEAS") != 0 || name[4] == '0')
    return ERROR_UNKOWN_NAME_IN_SELECTOR;
  size_t k = 0;
  for (size_t i = 4; i < name.size(); i++) {
    if (name[i] < '0' || name[i] > '9' || k > MAX_MEASUREMENTS) return ERROR_UNKOWN_NAME_IN_SELECTOR;
    k = k * 10 + (name[i] - '0');
  }
  ch = &s.channels[index];
  if (k < 1 || k > ch->measurements.size()) return ERROR_UNKOWN_NAME_IN_SELECTOR;
  m = &ch->measurements[k - 1];
  return SUCCESS;
}

int noSelector(const char* sel) {
  return sel && *sel ? ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR : SUCCESS;
}

bool validPort(long long p) {
  return p >= 1 && p <= PORTS;
}

void writeText(char* buf, int size, const std::string& text) {
  if (!buf || size <= 0) return;
  size_t n = std::min(text.size(), static_cast<size_t>(size - 1));
  memcpy(buf, text.data(), n);
  buf[n] = 0;
}

// ---- Stimulus and timing ----

static bool cwTime(const Channel& ch) {
  return ch.sweepType == VAL_RENDALOR_VNA_SWEEP_TYPE_CW_TIME || ch.cwMode;
}

static bool segmented(const Channel& ch) {
  return ch.sweepType == VAL_RENDALOR_VNA_SWEEP_TYPE_SEGMENT ||
         ch.sweepType == VAL_RENDALOR_VNA_SWEEP_TYPE_INDEX_SEGMENT;
}

// Value i of n evenly spaced from a to b (a alone for a single point).
static double even(double a, double b, int i, int n) {
  return n > 1 ? a + (b - a) * i / (n - 1) : a;
}

int stimulusCount(const Channel& ch) {
  if (cwTime(ch)) return static_cast<int>(ch.cwPoints);
  if (!segmented(ch)) return std::max(ch.points, 0);
  int n = 0;
  for (const Segment& seg : ch.segments) n += std::max(seg.points, 0);
  return n;
}

double uncorrectedMicroseconds(double ifBandwidth, double traces) {
  return std::ceil(1e6 / ifBandwidth) + 2 * traces;
}

// Microseconds per point at an IF bandwidth, times the ports a corrected sweep measures while
// correction is on (the SweepSpeedTest rule).
static double microsecondsPerPoint(const Channel& ch, double ifBandwidth) {
  double us = uncorrectedMicroseconds(ifBandwidth, ch.measurements.size());
  return ch.correction ? us * ch.calSweepPorts : us;
}

double sweepMicroseconds(const Channel& ch) {
  if (!segmented(ch) || cwTime(ch)) return stimulusCount(ch) * microsecondsPerPoint(ch, ch.ifBandwidth);
  double us = 0;
  for (const Segment& seg : ch.segments) us += std::max(seg.points, 0) * microsecondsPerPoint(ch, seg.ifBandwidth);
  return us;
}

void stimulus(const Channel& ch, std::vector<double>& x, std::vector<double>& f) {
  int n = stimulusCount(ch);
  x.assign(n, 0);
  f.assign(n, ch.cwFrequency);
  if (cwTime(ch)) {
    double seconds = sweepMicroseconds(ch) * 1e-6;
    for (int i = 0; i < n; i++) x[i] = even(0, seconds, i, n);
    return;
  }
  if (segmented(ch)) {
    int i = 0;
    for (const Segment& seg : ch.segments)
      for (int k = 0; k < seg.points; k++, i++) x[i] = f[i] = even(seg.start, seg.stop, k, seg.points);
    return;
  }
  for (int i = 0; i < n; i++) {
    switch (ch.sweepType) {
      case VAL_RENDALOR_VNA_SWEEP_TYPE_LOG_FREQUENCY:
        x[i] = f[i] = n > 1 ? ch.start * std::pow(ch.stop / ch.start, static_cast<double>(i) / (n - 1)) : ch.start;
        break;
      case VAL_RENDALOR_VNA_SWEEP_TYPE_POWER:  // port 1's power less 20 dB up to it, at the CW frequency
        x[i] = even(ch.sourcePower[1] - 20, ch.sourcePower[1], i, n);
        break;
      default:
        x[i] = f[i] = even(ch.start, ch.stop, i, n);
    }
  }
}

void sweep(Channel& ch) {
  stimulus(ch, ch.lastX, ch.lastF);
  ch.sweepPending = false;
  if (ch.averaging && ch.averagingCount < ch.averagingFactor) ch.averagingCount++;
  for (Measurement& m : ch.measurements) {
    m.data.resize(ch.lastF.size());
    for (size_t i = 0; i < m.data.size(); i++) m.data[i] = response(m, ch.lastF[i]);
    limitsAfterSweep(ch, m);
  }
}

void prepareRead(Session& s, Channel& ch) {
  // An external trigger never comes, so a continuous channel then keeps its last data.
  if (ch.triggerMode == VAL_TRIGGER_MODE_CONTINUOUS && s.triggerSource != VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL)
    sweep(ch);
}

// ---- The device under test ----

cd deviceS(int i, int j, double f) {
  const double pi = std::acos(-1.0);
  cd ju(0, 20 * (f / 2e9 - 2e9 / f));
  if (i != j) return std::exp(cd(0, -2 * pi * f * 1e-9)) / (1.0 + ju);
  return 0.01 + 0.99 * ju / (1.0 + ju);
}

// A user-defined receiver with port p sending: A(p) = 1, other A = 0, B(i) = S(i, p), ONE = 1.
static cd receiver(unsigned which, int p, double f) {
  switch (which) {
    case VAL_RENDALOR_VNA_MESUREMENT_A1: return p == 1 ? 1.0 : 0.0;
    case VAL_RENDALOR_VNA_MESUREMENT_A2: return p == 2 ? 1.0 : 0.0;
    case VAL_RENDALOR_VNA_MESUREMENT_B1: return deviceS(1, p, f);
    case VAL_RENDALOR_VNA_MESUREMENT_B2: return deviceS(2, p, f);
    default: return 1.0;
  }
}

// Element (a, b) of M S M^T, where the rows of M are the mixed-mode ports: a differential mode
// (e_p1 - e_p2) / sqrt2, a common mode (e_p1 + e_p2) / sqrt2, a singleton e_s.
struct Mode {
  int p1, p2;
  double sign;  // -1 differential, +1 common, 0 singleton (p1 only)
};

static cd mixed(Mode a, Mode b, double f) {
  auto row = [](Mode mode, int port) {
    double w = mode.sign == 0 ? 1.0 : std::sqrt(0.5);
    return (port == mode.p1 ? w : 0.0) + (mode.sign != 0 && port == mode.p2 ? mode.sign * w : 0.0);
  };
  cd sum = 0;
  for (int i = 1; i <= PORTS; i++)
    for (int j = 1; j <= PORTS; j++) {
      double w = row(a, i) * row(b, j);
      if (w != 0) sum += w * deviceS(i, j, f);
    }
  return sum;
}

static cd mixedResponse(const Measurement& m, double f) {
  const unsigned* p = m.mixedPorts;
  Mode d1{(int)p[0], (int)p[1], -1}, c1{(int)p[0], (int)p[1], 1};
  Mode x{(int)p[2], 0, 0}, y{(int)p[3], 0, 0};
  unsigned r = m.mixedResponse;
  switch (m.mixedTopology) {
    case VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TWODIFFERENTIALPAIRS: {
      // SD1D1 .. SC2D2: sixteen responses, four blocks of four (DD, CC, DC, CD) over pairs 1, 2.
      Mode d2{(int)p[2], (int)p[3], -1}, c2{(int)p[2], (int)p[3], 1};
      Mode d[2] = {d1, d2}, c[2] = {c1, c2};
      unsigned block = r / 4, pair = r % 4;
      Mode* rows = block == 1 || block == 3 ? c : d;
      Mode* cols = block == 1 || block == 2 ? c : d;
      return mixed(rows[pair / 2], cols[pair % 2], f);
    }
    case VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRONESINGLETON: {
      Mode modes[9][2] = {{x, x}, {x, d1}, {x, c1}, {d1, x}, {c1, x}, {d1, d1}, {d1, c1}, {c1, d1}, {c1, c1}};
      return r < 9 ? mixed(modes[r][0], modes[r][1], f) : 0.0;
    }
    case VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRTWOSINGLETONS: {
      Mode modes[16][2] = {{x, x}, {x, y}, {y, x}, {y, y}, {x, d1}, {x, c1}, {y, d1}, {y, c1},
                           {d1, x}, {d1, y}, {c1, x}, {c1, y}, {d1, d1}, {d1, c1}, {c1, d1}, {c1, c1}};
      return r < 16 ? mixed(modes[r][0], modes[r][1], f) : 0.0;
    }
    default: {
      Mode modes[4][2] = {{d1, d1}, {c1, c1}, {d1, c1}, {c1, d1}};
      return r < 4 ? mixed(modes[r][0], modes[r][1], f) : 0.0;
    }
  }
}

cd response(const Measurement& m, double f) {
  switch (m.responseType) {
    case VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_USER_DEFINED:
      // A ratio over a receiver that reads 0 (an A of a port not sending) is not a number.
      return receiver(m.numerator, m.driverPort, f) / receiver(m.denominator, m.driverPort, f);
    case VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MIXED_MODE:
      return mixedResponse(m, f);
    case VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MAX_EFFICIENCY: {
      int p1 = m.effPort1, p2 = m.effPort2;
      return std::norm(deviceS(p2, p1, f)) / (1 - std::norm(deviceS(p1, p1, f)));
    }
    default:
      return deviceS(m.receiver, m.source, f);
  }
}

// ---- Formats ----

bool validFormat(int format) {
  return format >= 0 && format < FORMAT_COUNT;
}

int valuesPerPoint(int format) {
  switch (format) {
    case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL_IMAG:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LIN_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LOG_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_REAL_IMAG:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LIN_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LOG_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_REAL_IMAG:
    case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE:
    case VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_LIN_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_REAL_IMAG:
    case VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_LOG_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_REAL_IMAG:
    case VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG_PHASE:
    case VAL_RENDALOR_VNA_MEASUREMENT_REAL_IMAG:
      return 2;
    default:
      return 1;
  }
}

void traceFormatted(const Channel& ch, const Measurement& m, std::vector<double>& first,
                    std::vector<double>& second) {
  const double pi = std::acos(-1.0);
  const std::vector<cd>& data = m.data;
  size_t n = data.size();
  first.assign(n, 0);
  second.assign(valuesPerPoint(m.format) == 2 ? n : 0, 0);
  for (size_t i = 0; i < n; i++) {
    cd s = data[i], z = 50.0 * (1.0 + s) / (1.0 - s), y = 1.0 / z;
    double f = ch.lastF[i], mag = std::abs(s), db = 20 * std::log10(mag), deg = std::arg(s) * 180 / pi;
    double a = 0, b = 0;
    switch (m.format) {
      case VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG: a = db; break;
      case VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG: a = mag; break;
      case VAL_RENDALOR_VNA_MEASUREMENT_PHASE: a = deg; break;
      case VAL_RENDALOR_VNA_MEASUREMENT_REAL: a = s.real(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMAG: a = s.imag(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_SWR: a = (1 + mag) / (1 - mag); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL: a = z.real(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_IMAG: a = z.imag(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_MAGNITUDE: a = std::abs(z); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_INDUCTANCE: a = z.imag() / (2 * pi * f); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_CAPACITANCE: a = -1 / (2 * pi * f * z.imag()); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL_IMAG:
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_REAL_IMAG:
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE: a = z.real(); b = z.imag(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_REAL_IMAG:
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE: a = y.real(); b = y.imag(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LIN_PHASE:
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LIN_PHASE:
      case VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_LIN_PHASE:
      case VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG_PHASE: a = mag; b = deg; break;
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LOG_PHASE:
      case VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LOG_PHASE:
      case VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_LOG_PHASE:
      case VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_PHASE: a = db; b = deg; break;
      case VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_REAL_IMAG:
      case VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_REAL_IMAG:
      case VAL_RENDALOR_VNA_MEASUREMENT_REAL_IMAG: a = s.real(); b = s.imag(); break;
      case VAL_RENDALOR_VNA_MEASUREMENT_GROUP_DELAY: {
        // -(phase step) / (2 pi f step) to the next point (from the previous one at the end);
        // 0 where the frequency does not step (power and CW time sweeps) or for a single point.
        size_t j = i + 1 < n ? i + 1 : i, k = i + 1 < n ? i : (i > 0 ? i - 1 : i);
        double df = ch.lastF[j] - ch.lastF[k];
        a = df != 0 ? -std::arg(data[j] * std::conj(data[k])) / (2 * pi * df) : 0;
        break;
      }
    }
    first[i] = a;
    if (!second.empty()) second[i] = b;
  }
}
