// Part of the stand-in for the native driver and the instrument (see vna.h).
// session.cpp: init, close, reset, self test, revision query, error messages and attributes.
#include <algorithm>
#include <cctype>
#include <cstring>

#include "vna.h"

static const char* const FIRMWARE_REVISION = "A.01.00";
static const char* const INSTRUMENT_MODEL = "SIM-VNA4";

std::map<unsigned, std::unique_ptr<Session>>& sessions() {
  static std::map<unsigned, std::unique_ptr<Session>> open;
  return open;
}

// ---- init ----

static std::string trim(const std::string& text) {
  size_t a = text.find_first_not_of(" \t"), b = text.find_last_not_of(" \t");
  return a == std::string::npos ? "" : text.substr(a, b - a + 1);
}

static std::string lower(std::string text) {
  std::transform(text.begin(), text.end(), text.begin(), [](unsigned char c) { return std::tolower(c); });
  return text;
}

// Reads "Name=Value" options separated by commas into the session. Names and booleans are not
// case-sensitive; DriverSetup takes the rest of the string, commas included.
static int parseOptions(const char* options, Session& s) {
  std::string text = options ? options : "";
  size_t from = 0;
  while (from <= text.size()) {
    size_t begin = from, comma = text.find(',', from);
    std::string item = trim(text.substr(from, comma == std::string::npos ? std::string::npos : comma - from));
    from = comma == std::string::npos ? text.size() + 1 : comma + 1;
    if (item.empty()) continue;
    size_t eq = item.find('=');
    if (eq == std::string::npos) return ERROR_MISSING_OPTION_VALUE;
    std::string name = lower(trim(item.substr(0, eq))), value = trim(item.substr(eq + 1));
    if (name.empty()) return ERROR_MISSING_OPTION_NAME;
    if (name == "driversetup") {
      s.driverSetup = trim(text.substr(text.find('=', begin) + 1));
      break;
    }
    bool* flag = name == "simulate" ? &s.simulate : name == "rangecheck" ? &s.rangeCheck
               : name == "queryinstrstatus" ? &s.queryInstrStatus : name == "cache" ? &s.cache
               : name == "recordcoercions" ? &s.recordCoercions
               : name == "interchangecheck" ? &s.interchangeCheck : nullptr;
    if (!flag) return ERROR_BAD_OPTION_NAME;
    if (value.empty()) return ERROR_MISSING_OPTION_VALUE;
    std::string v = lower(value);
    if (v == "1" || v == "true") *flag = true;
    else if (v == "0" || v == "false") *flag = false;
    else return ERROR_BAD_OPTION_VALUE;
  }
  return SUCCESS;
}

API int CSharp_InitWithOptions(const char* resource, unsigned short idQuery, unsigned short reset,
                               const char* options, unsigned* vi) {
  std::lock_guard<std::recursive_mutex> lock(vnaMutex());
  static unsigned next = 1;
  *vi = 0;
  if (!resource || !*resource) return ERROR_RESOURCE_UNKNOWN;
  auto s = std::make_unique<Session>();
  if (int e = parseOptions(options, *s)) return e;
  // IdQuery: the simulated model must be one the driver supports.
  if (idQuery && !strstr(STRING_SUPPORTED_INSTRUMENT_MODELS, INSTRUMENT_MODEL)) return ERROR_ID_QUERY_FAILED;
  // A new session starts from the defaults, so Reset=1 and Reset=0 give the same state.
  (void)reset;
  resetSession(*s);
  *vi = next++;
  sessions()[*vi] = std::move(s);
  return SUCCESS;
}

API int CSharp_init(const char* resource, unsigned short idQuery, unsigned short reset, unsigned* vi) {
  return CSharp_InitWithOptions(resource, idQuery, reset, "", vi);
}

API int CSharp_close(unsigned vi) {
  SESSION(vi);
  sessions().erase(vi);
  return SUCCESS;
}

API int CSharp_reset(unsigned vi) {
  SESSION(vi);
  resetSession(*s);
  return SUCCESS;
}

API int CSharp_ResetWithDefaults(unsigned vi) {
  return CSharp_reset(vi);
}

API int CSharp_self_test(unsigned vi, short* result, char* message) {
  SESSION(vi);
  *result = 0;
  for (const Channel& ch : s->channels) {
    if (ch.calOpen) {
      writeText(message, TEXT_MAX, "Self test refused: a calibration is open");
      return ERROR_INSTRUMENT_STATUS;
    }
  }
  writeText(message, TEXT_MAX, "Self test passed: " + std::to_string(CHANNELS) + " channels, " +
                                   std::to_string(PORTS) + " test ports, sources and receivers checked");
  return SUCCESS;
}

API int CSharp_revision_query(unsigned vi, char* driverRev, char* instrRev) {
  SESSION(vi);
  writeText(driverRev, TEXT_MAX, STRING_DRIVER_REVISION);
  writeText(instrRev, TEXT_MAX, FIRMWARE_REVISION);
  return SUCCESS;
}

// ---- Error messages ----

static const std::map<int, const char*>& messages() {
  static const std::map<int, const char*> texts = {
    {SUCCESS, "Success"},
    {WARN_NSUP_ID_QUERY, "Warning: identification query not supported"},
    {WARN_NSUP_RESET, "Warning: reset not supported"},
    {WARN_NSUP_SELF_TEST, "Warning: self test not supported"},
    {WARN_NSUP_ERROR_QUERY, "Warning: error query not supported"},
    {WARN_NSUP_REV_QUERY, "Warning: revision query not supported"},
    {ERROR_CANNOT_RECOVER, "Unable to recover from the previous error"},
    {ERROR_INSTRUMENT_STATUS, "The instrument's state does not allow this call"},
    {ERROR_CANNOT_OPEN_FILE, "Cannot open file"},
    {ERROR_READING_FILE, "Error reading file"},
    {ERROR_WRITING_FILE, "Error writing file"},
    {ERROR_INVALID_PATHNAME, "Invalid path name"},
    {IVIC_ERROR_INVALID_ATTRIBUTE, "Unknown attribute id"},
    {IVIC_ERROR_IVI_ATTR_NOT_WRITABLE, "The attribute is read-only"},
    {IVIC_ERROR_IVI_ATTR_NOT_READABLE, "The attribute is write-only"},
    {ERROR_INVALID_VALUE, "Invalid value for a parameter or attribute"},
    {ERROR_FUNCTION_NOT_SUPPORTED, "Function not supported"},
    {ERROR_ATTRIBUTE_NOT_SUPPORTED, "Attribute not supported"},
    {ERROR_VALUE_NOT_SUPPORTED, "Value not supported"},
    {IVIC_ERROR_TYPES_DO_NOT_MATCH, "The attribute's type does not match the call"},
    {ERROR_NOT_INITIALIZED, "The session is not initialized"},
    {ERROR_UNKNOWN_CHANNEL_NAME, "Unknown channel name"},
    {ERROR_TOO_MANY_OPEN_FILES, "Too many open files"},
    {ERROR_CHANNEL_NAME_REQUIRED, "A channel name is required"},
    {ERROR_MISSING_OPTION_NAME, "An option has no name before '='"},
    {ERROR_MISSING_OPTION_VALUE, "An option has no value"},
    {ERROR_BAD_OPTION_NAME, "Unknown option name"},
    {ERROR_BAD_OPTION_VALUE, "Bad option value"},
    {ERROR_OUT_OF_MEMORY, "Out of memory"},
    {ERROR_OPERATION_PENDING, "An operation is pending"},
    {ERROR_NULL_POINTER, "Null pointer"},
    {ERROR_UNEXPECTED_RESPONSE, "Unexpected response from the instrument"},
    {ERROR_FILE_NOT_FOUND, "File not found"},
    {ERROR_INVALID_FILE_FORMAT, "Invalid file format"},
    {ERROR_STATUS_NOT_AVAILABLE, "Instrument status not available"},
    {ERROR_ID_QUERY_FAILED, "Identification query failed"},
    {ERROR_RESET_FAILED, "Reset failed"},
    {ERROR_RESOURCE_UNKNOWN, "Unknown resource name"},
    {ERROR_ALREADY_INITIALIZED, "Already initialized"},
    {ERROR_CANNOT_CHANGE_SIMULATION_STATE, "The simulation state cannot be changed"},
    {ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, "Wrong number of levels in the selector"},
    {ERROR_INVALID_RANGE_IN_SELECTOR, "Invalid range in the selector"},
    {ERROR_UNKOWN_NAME_IN_SELECTOR, "Unknown name in the selector"},
    {ERROR_BADLY_FORMED_SELECTOR, "Badly formed selector"},
    {ERROR_UNKNOWN_PHYSICAL_IDENTIFIER, "Unknown physical identifier"},
    {IVIC_ERROR_INVALID_SESSION_HANDLE, "Invalid session handle"},
    {ERROR_SESSION_NOT_FOUND, "Session not found"},
    {ERROR_PERSONALITY_NOT_ACTIVE, "Personality not active"},
    {ERROR_PERSONALITY_NOT_INSTALLED, "Personality not installed"},
    {ERROR_PERSONALITY_NOT_LICENSED, "Personality not licensed"},
    {ERROR_IO_GENERAL, "I/O error"},
    {ERROR_IO_TIMEOUT, "I/O timeout"},
    {ERROR_MODEL_NOT_SUPPORTED, "Instrument model not supported"},
    {ERROR_WRAPPED_DRIVER_ERROR, "Error in a wrapped driver"},
    {ERROR_MEASUREMENT_NAME_REQUIRED, "A measurement name is required"},
    {ERROR_MAX_TIME_EXCEEDED, "Maximum time exceeded"},
    {ERROR_ANY_STRING, "Driver error"},
    {ERROR_INTERNAL, "Internal driver error"},
  };
  return texts;
}

API int CSharp_error_message(unsigned vi, int code, char* message, int length) {
  std::lock_guard<std::recursive_mutex> lock(vnaMutex());
  if (vi != 0 && !findSession(vi)) return IVIC_ERROR_INVALID_SESSION_HANDLE;
  auto it = messages().find(code);
  writeText(message, length, it != messages().end() ? it->second : "Unknown status code " + std::to_string(code));
  return SUCCESS;
}

// ---- Attributes ----

enum AttrType { INT32, UINT32, INT64, REAL64, REAL32, BOOLEAN, STRING };
enum Level { SESSION_LEVEL, CHANNEL_LEVEL, MEASUREMENT_LEVEL };

struct AttrDef {
  int id;
  AttrType type;
  Level level;
  bool writable;
  double low, high;  // the range checked while RangeCheck is on (low > high: no range)
};

constexpr double NONE = 1, NO = 0;

static const AttrDef attributes[] = {
  {ATTR_SPECIFIC_DRIVER_DESCRIPTION, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SPECIFIC_DRIVER_PREFIX, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SPECIFIC_DRIVER_VENDOR, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SPECIFIC_DRIVER_REVISION, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION, INT32, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MINOR_VERSION, INT32, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SIMULATE, BOOLEAN, SESSION_LEVEL, false, NONE, NO},
  {ATTR_GROUP_CAPABILITIES, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SUPPORTED_INSTRUMENT_MODELS, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_INSTRUMENT_FIRMWARE_REVISION, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_INSTRUMENT_MANUFACTURER, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_INSTRUMENT_MODEL, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_INSTRUMENT_PORTS_COUNT, INT32, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SOFTWARE_VERSION, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_SYSTEM_SERIAL_NUMBER, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_INSTRUMENT_SERIAL_NUMBER, STRING, SESSION_LEVEL, false, NONE, NO},
  {ATTR_CHANNEL_COUNT, INT32, SESSION_LEVEL, false, NONE, NO},
  {ATTR_TRIGGER_SOURCE, INT32, SESSION_LEVEL, true, VAL_RENDALOR_VNA_TRIGGER_SOURCE_INTERNAL, VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL},
  {ATTR_SYSTEM_REFERENCE, INT32, SESSION_LEVEL, true, VAL_RENDALOR_VNA_REFERENCE_INTERNAL, VAL_RENDALOR_VNA_REFERENCE_EXTERNAL},
  {ATTR_CHANNEL_AVERAGING, BOOLEAN, CHANNEL_LEVEL, true, NONE, NO},
  {ATTR_CHANNEL_AVERAGING_FACTOR, INT32, CHANNEL_LEVEL, true, 1, 1024},
  {ATTR_CHANNEL_AVERAGING_TYPE, INT32, CHANNEL_LEVEL, true, VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_POINT, VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_SWEEP},
  {ATTR_CHANNEL_AVERAGING_COUNT, INT64, CHANNEL_LEVEL, false, NONE, NO},
  {ATTR_CHANNEL_CORRECTION, BOOLEAN, CHANNEL_LEVEL, true, NONE, NO},
  {ATTR_CHANNEL_CW_FREQUENCY, REAL64, CHANNEL_LEVEL, true, FMIN, FMAX},
  {ATTR_CHANNEL_IF_BANDWIDTH, REAL64, CHANNEL_LEVEL, true, 1, 1e6},
  {ATTR_CHANNEL_POINTS, INT32, CHANNEL_LEVEL, true, 2, 20001},
  {ATTR_CHANNEL_SWEEP_TYPE, INT32, CHANNEL_LEVEL, true, VAL_RENDALOR_VNA_SWEEP_TYPE_LIN_FREQUENCY, VAL_RENDALOR_VNA_SWEEP_TYPE_CW_TIME},
  {ATTR_CHANNEL_TRIGGER_MODE, INT32, CHANNEL_LEVEL, true, VAL_TRIGGER_MODE_HOLD, VAL_TRIGGER_MODE_SINGLE_SWEEP_AND_HOLD},
  {ATTR_CHANNEL_SPUR_REDUCTION, BOOLEAN, CHANNEL_LEVEL, true, NONE, NO},
  {ATTR_CHANNEL_MEASUREMENT_COUNT, INT32, CHANNEL_LEVEL, false, NONE, NO},
  {ATTR_CHANNEL_STIMULUSRANGE_START, REAL64, CHANNEL_LEVEL, true, FMIN, FMAX},
  {ATTR_CHANNEL_STIMULUSRANGE_STOP, REAL64, CHANNEL_LEVEL, true, FMIN, FMAX},
  // Center and span are checked through the start and stop they give.
  {ATTR_CHANNEL_STIMULUSRANGE_CENTER, REAL64, CHANNEL_LEVEL, true, NONE, NO},
  {ATTR_CHANNEL_STIMULUSRANGE_SPAN, REAL64, CHANNEL_LEVEL, true, NONE, NO},
  {ATTR_CHANNEL_CW_MODE, BOOLEAN, CHANNEL_LEVEL, true, NONE, NO},
  {ATTR_CHANNEL_CW_POINTS, UINT32, CHANNEL_LEVEL, true, 2, 20001},
  {ATTR_CHANNEL_MEASUREMENT_FORMAT, INT32, MEASUREMENT_LEVEL, true, 0, FORMAT_COUNT - 1},
  {ATTR_CHANNEL_MEASUREMENT_SMOOTHING, BOOLEAN, MEASUREMENT_LEVEL, true, NONE, NO},
  // The aperture is a percentage of the span, the points a count of trace points.
  {ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE, REAL32, MEASUREMENT_LEVEL, true, 0, 100},
  {ATTR_CHANNEL_MEASUREMENT_SMOOTHING_POINTS, INT32, MEASUREMENT_LEVEL, true, 1, 20001},
  {ATTR_CHANNEL_MEASUREMENT_BUFFER_SIZE_NEEDED_FOR_FORMATTED_DATA_VALUES, INT32, MEASUREMENT_LEVEL, false, NONE, NO},
};

struct Value {
  long long i = 0;
  double d = 0;
  std::string s;
};

static void read(Session& s, Channel* ch, Measurement* m, int id, Value& v) {
  switch (id) {
    case ATTR_SPECIFIC_DRIVER_DESCRIPTION: v.s = STRING_DRIVER_DESCRIPTION; break;
    case ATTR_SPECIFIC_DRIVER_PREFIX: v.s = STRING_DRIVER_PREFIX; break;
    case ATTR_SPECIFIC_DRIVER_VENDOR: v.s = STRING_DRIVER_VENDOR; break;
    case ATTR_SPECIFIC_DRIVER_REVISION: v.s = STRING_DRIVER_REVISION; break;
    case ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION: v.i = INT32_DRIVER_CLASS_SPEC_MAJOR_VERSION; break;
    case ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MINOR_VERSION: v.i = INT32_DRIVER_CLASS_SPEC_MINOR_VERSION; break;
    case ATTR_SIMULATE: v.i = s.simulate; break;
    case ATTR_GROUP_CAPABILITIES: v.s = "Channels,Measurements,Markers,Limits,RippleLimits,TimeDomain,Calibration"; break;
    case ATTR_SUPPORTED_INSTRUMENT_MODELS: v.s = STRING_SUPPORTED_INSTRUMENT_MODELS; break;
    case ATTR_INSTRUMENT_FIRMWARE_REVISION: v.s = FIRMWARE_REVISION; break;
    case ATTR_INSTRUMENT_MANUFACTURER: v.s = "Simulated instrument (stand-in)"; break;
    case ATTR_INSTRUMENT_MODEL: v.s = INSTRUMENT_MODEL; break;
    case ATTR_INSTRUMENT_PORTS_COUNT: v.i = PORTS; break;
    case ATTR_SOFTWARE_VERSION: v.s = "1.0.0"; break;
    case ATTR_SYSTEM_SERIAL_NUMBER: v.s = "SIM-SYS-0001"; break;
    case ATTR_INSTRUMENT_SERIAL_NUMBER: v.s = "SIM-VNA4-0001"; break;
    case ATTR_CHANNEL_COUNT: v.i = CHANNELS; break;
    case ATTR_TRIGGER_SOURCE: v.i = s.triggerSource; break;
    case ATTR_SYSTEM_REFERENCE: v.i = s.systemReference; break;
    case ATTR_CHANNEL_AVERAGING: v.i = ch->averaging; break;
    case ATTR_CHANNEL_AVERAGING_FACTOR: v.i = ch->averagingFactor; break;
    case ATTR_CHANNEL_AVERAGING_TYPE: v.i = ch->averagingType; break;
    case ATTR_CHANNEL_AVERAGING_COUNT: v.i = ch->averagingCount; break;
    case ATTR_CHANNEL_CORRECTION: v.i = ch->correction; break;
    case ATTR_CHANNEL_CW_FREQUENCY: v.d = ch->cwFrequency; break;
    case ATTR_CHANNEL_IF_BANDWIDTH: v.d = ch->ifBandwidth; break;
    case ATTR_CHANNEL_POINTS: v.i = ch->points; break;
    case ATTR_CHANNEL_SWEEP_TYPE: v.i = ch->sweepType; break;
    case ATTR_CHANNEL_TRIGGER_MODE: v.i = ch->triggerMode; break;
    case ATTR_CHANNEL_SPUR_REDUCTION: v.i = ch->spurReduction; break;
    case ATTR_CHANNEL_MEASUREMENT_COUNT: v.i = ch->measurements.size(); break;
    case ATTR_CHANNEL_STIMULUSRANGE_START: v.d = ch->start; break;
    case ATTR_CHANNEL_STIMULUSRANGE_STOP: v.d = ch->stop; break;
    case ATTR_CHANNEL_STIMULUSRANGE_CENTER: v.d = (ch->start + ch->stop) / 2; break;
    case ATTR_CHANNEL_STIMULUSRANGE_SPAN: v.d = ch->stop - ch->start; break;
    case ATTR_CHANNEL_CW_MODE: v.i = ch->cwMode; break;
    case ATTR_CHANNEL_CW_POINTS: v.i = ch->cwPoints; break;
    case ATTR_CHANNEL_MEASUREMENT_FORMAT: v.i = m->format; break;
    case ATTR_CHANNEL_MEASUREMENT_SMOOTHING: v.i = m->smoothing; break;
    case ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE: v.d = m->smoothingAperture; break;
    case ATTR_CHANNEL_MEASUREMENT_SMOOTHING_POINTS: v.i = m->smoothingPoints; break;
    case ATTR_CHANNEL_MEASUREMENT_BUFFER_SIZE_NEEDED_FOR_FORMATTED_DATA_VALUES:
      v.i = stimulusCount(*ch) * valuesPerPoint(m->format);
      break;
  }
}

bool inRange(const Session& s, double v, double low, double high) {
  return !s.rangeCheck || low > high || (v >= low && v <= high);
}

// Sets start and stop together, each checked against the instrument's frequency range.
int setStartStop(Session& s, Channel& ch, double start, double stop) {
  if (!inRange(s, start, FMIN, FMAX) || !inRange(s, stop, FMIN, FMAX)) return ERROR_INVALID_VALUE;
  ch.start = start;
  ch.stop = stop;
  return SUCCESS;
}

static int write(Session& s, Channel* ch, Measurement* m, int id, const Value& v) {
  bool on = v.i != 0;
  switch (id) {
    case ATTR_TRIGGER_SOURCE: s.triggerSource = v.i; break;
    case ATTR_SYSTEM_REFERENCE: s.systemReference = v.i; break;
    case ATTR_CHANNEL_AVERAGING:
      ch->averaging = on;
      ch->averagingCount = 0;
      break;
    case ATTR_CHANNEL_AVERAGING_FACTOR:
      ch->averagingFactor = v.i;
      ch->averagingCount = std::min<long long>(ch->averagingCount, v.i);  // the count stays at most the factor
      break;
    case ATTR_CHANNEL_AVERAGING_TYPE: ch->averagingType = v.i; break;
    case ATTR_CHANNEL_CORRECTION:
      if (on && !ch->calCompleted) return ERROR_INSTRUMENT_STATUS;
      ch->correction = on;
      break;
    case ATTR_CHANNEL_CW_FREQUENCY: ch->cwFrequency = v.d; break;
    case ATTR_CHANNEL_IF_BANDWIDTH: ch->ifBandwidth = v.d; break;
    case ATTR_CHANNEL_POINTS: ch->points = v.i; break;
    case ATTR_CHANNEL_SWEEP_TYPE: ch->sweepType = v.i; break;
    case ATTR_CHANNEL_TRIGGER_MODE:
      ch->triggerMode = v.i;
      // One sweep, then hold; an external trigger never comes, so then none.
      if (v.i == VAL_TRIGGER_MODE_SINGLE_SWEEP_AND_HOLD && s.triggerSource != VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL)
        sweep(*ch);
      break;
    case ATTR_CHANNEL_SPUR_REDUCTION: ch->spurReduction = on; break;
    case ATTR_CHANNEL_STIMULUSRANGE_START: return setStartStop(s, *ch, v.d, ch->stop);
    case ATTR_CHANNEL_STIMULUSRANGE_STOP: return setStartStop(s, *ch, ch->start, v.d);
    case ATTR_CHANNEL_STIMULUSRANGE_CENTER: {
      double span = ch->stop - ch->start;
      return setStartStop(s, *ch, v.d - span / 2, v.d + span / 2);
    }
    case ATTR_CHANNEL_STIMULUSRANGE_SPAN: {
      double center = (ch->start + ch->stop) / 2;
      return setStartStop(s, *ch, center - v.d / 2, center + v.d / 2);
    }
    case ATTR_CHANNEL_CW_MODE: ch->cwMode = on; break;
    case ATTR_CHANNEL_CW_POINTS: ch->cwPoints = v.i; break;
    case ATTR_CHANNEL_MEASUREMENT_FORMAT: m->format = v.i; break;
    case ATTR_CHANNEL_MEASUREMENT_SMOOTHING: m->smoothing = on; break;
    case ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE: m->smoothingAperture = v.d; break;
    case ATTR_CHANNEL_MEASUREMENT_SMOOTHING_POINTS: m->smoothingPoints = v.i; break;
  }
  return SUCCESS;
}

// The checks every typed attribute call makes, in order: handle, id, type, selector, writable,
// range; then the read or the write.
static int attribute(unsigned vi, const char* sel, unsigned id, AttrType type, bool writing, Value& v) {
  SESSION(vi);
  const AttrDef* def = nullptr;
  for (const AttrDef& a : attributes)
    if (a.id == static_cast<int>(id)) def = &a;
  if (!def) return IVIC_ERROR_INVALID_ATTRIBUTE;
  if (def->type != type) return IVIC_ERROR_TYPES_DO_NOT_MATCH;
  Channel* ch = nullptr;
  Measurement* m = nullptr;
  int e = def->level == SESSION_LEVEL ? noSelector(sel)
        : def->level == CHANNEL_LEVEL ? findChannel(*s, sel, ch) : findMeasurement(*s, sel, ch, m);
  if (e) return e;
  if (!writing) {
    read(*s, ch, m, id, v);
    return SUCCESS;
  }
  if (id == ATTR_SIMULATE) return ERROR_CANNOT_CHANGE_SIMULATION_STATE;
  if (!def->writable) return IVIC_ERROR_IVI_ATTR_NOT_WRITABLE;
  if (!inRange(*s, type == REAL64 || type == REAL32 ? v.d : v.i, def->low, def->high)) return ERROR_INVALID_VALUE;
  return write(*s, ch, m, id, v);
}

template <typename T>
static int getNumber(unsigned vi, const char* sel, unsigned id, AttrType type, T* out) {
  Value v;
  int e = attribute(vi, sel, id, type, false, v);
  if (!e) *out = type == REAL64 || type == REAL32 ? static_cast<T>(v.d) : static_cast<T>(v.i);
  return e;
}

static int setInteger(unsigned vi, const char* sel, unsigned id, AttrType type, long long value) {
  Value v;
  v.i = value;
  return attribute(vi, sel, id, type, true, v);
}

static int setReal(unsigned vi, const char* sel, unsigned id, AttrType type, double value) {
  Value v;
  v.d = value;
  return attribute(vi, sel, id, type, true, v);
}

API int CSharp_GetAttributeViInt32(unsigned vi, const char* sel, unsigned id, int* value) {
  return getNumber(vi, sel, id, INT32, value);
}

API int CSharp_GetAttributeViUInt32(unsigned vi, const char* sel, unsigned id, unsigned* value) {
  return getNumber(vi, sel, id, UINT32, value);
}

API int CSharp_GetAttributeViInt64(unsigned vi, const char* sel, unsigned id, long long* value) {
  return getNumber(vi, sel, id, INT64, value);
}

API int CSharp_GetAttributeViReal64(unsigned vi, const char* sel, unsigned id, double* value) {
  return getNumber(vi, sel, id, REAL64, value);
}

API int CSharp_GetAttributeViReal32(unsigned vi, const char* sel, unsigned id, float* value) {
  return getNumber(vi, sel, id, REAL32, value);
}

API int CSharp_GetAttributeViBoolean(unsigned vi, const char* sel, unsigned id, unsigned short* value) {
  return getNumber(vi, sel, id, BOOLEAN, value);
}

API int CSharp_GetAttributeViString(unsigned vi, const char* sel, unsigned id, int size, char* value) {
  Value v;
  int e = attribute(vi, sel, id, STRING, false, v);
  if (!e) writeText(value, size, v.s);
  return e;
}

API int CSharp_SetAttributeViInt32(unsigned vi, const char* sel, unsigned id, int value) {
  return setInteger(vi, sel, id, INT32, value);
}

API int CSharp_SetAttributeViUInt32(unsigned vi, const char* sel, unsigned id, unsigned value) {
  return setInteger(vi, sel, id, UINT32, value);
}

API int CSharp_SetAttributeViInt64(unsigned vi, const char* sel, unsigned id, long long value) {
  return setInteger(vi, sel, id, INT64, value);
}

API int CSharp_SetAttributeViReal64(unsigned vi, const char* sel, unsigned id, double value) {
  return setReal(vi, sel, id, REAL64, value);
}

API int CSharp_SetAttributeViReal32(unsigned vi, const char* sel, unsigned id, float value) {
  return setReal(vi, sel, id, REAL32, value);
}

API int CSharp_SetAttributeViBoolean(unsigned vi, const char* sel, unsigned id, unsigned short value) {
  return setInteger(vi, sel, id, BOOLEAN, value);
}

API int CSharp_SetAttributeViString(unsigned vi, const char* sel, unsigned id, const char* value) {
  Value v;
  v.s = value ? value : "";
  return attribute(vi, sel, id, STRING, true, v);
}
