// Part of the stand-in for the native driver and the instrument (see vna.h).
// cal.cpp: calibration setup, cal kit files, thrus, manual, AutoCal / SmartCal and hybrid calibrations.
#include <algorithm>
#include <cctype>
#include <cmath>
#include <fstream>
#include <sstream>

#include "vna.h"

// ---- The rules of the calibration types ----

static bool validType(unsigned type) {
  return type <= CALRAVIO_VAL_RENDALOR_VNA_CALIBRATION_TYPE_SCALARTHRU;
}

static bool validMethod(unsigned method) {
  return method <= VAL_RENDALOR_VNA_CALIBRATION_METHOD_AUTOBOT_AUTOCAL;
}

static bool validLine(unsigned line) {
  return line <= VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_NONDISPERSIVE;
}

static bool autoCalMethod(unsigned method) {
  return method == VAL_RENDALOR_VNA_CALIBRATION_METHOD_TOPSHELF_AUTOCAL ||
         method == VAL_RENDALOR_VNA_CALIBRATION_METHOD_TRADITIONAL_AUTOCAL ||
         method == VAL_RENDALOR_VNA_CALIBRATION_METHOD_AUTOBOT_AUTOCAL;
}

static bool fullType(unsigned type) {
  return type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLONEPORT || type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT ||
         type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT || type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLFOURPORT;
}

// Ports a type calibrates: 1 for the ONEPORT types, 3 and 4 for FULLTHREEPORT / FULLFOURPORT, 2 for
// the rest (the TWOPORT, BOTH and path types, and SCALARTHRU, a thru between two ports).
static size_t typePorts(unsigned type) {
  switch (type) {
    case VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLONEPORT:
    case VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSEONEPORT: return 1;
    case VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT: return 3;
    case VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLFOURPORT: return 4;
    default: return 2;
  }
}

// Ports 1..4, none twice.
static bool portsOk(const std::vector<unsigned>& ports) {
  for (unsigned p : ports)
    if (!validPort(p) || std::count(ports.begin(), ports.end(), p) > 1) return false;
  return true;
}

static PortPair pairOf(unsigned a, unsigned b) {
  return {std::min(a, b), std::max(a, b)};
}

static CalKey thruKey(unsigned a, unsigned b) {
  return {VAL_RENDALOR_VNA_CALDATA_THRU, std::min(a, b), std::max(a, b)};
}

// The standards a manual calibration of the set type and ports needs: SHORT, OPEN and LOAD on each
// used port for the FULL types and REFLECTIONBOTHPORT, on the sending port for the one-path types
// (the first used port forward, the second reverse); a THRU between the first used port and each
// other one, and each additional thru between used ports, for every multi-port type but
// REFLECTIONBOTHPORT. RESPONSEONEPORT needs any one of them on its port (see complete).
static std::vector<CalKey> manualStandards(const CalState& c) {
  std::vector<unsigned> reflect;
  if (fullType(c.type) || c.type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_REFLECTIONBOTHPORT) reflect = c.ports;
  if (c.type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_ONEPATHTWOPORTFORWARD) reflect = {c.ports[0]};
  if (c.type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_ONEPATHTWOPORTREVERSE) reflect = {c.ports[1]};
  std::vector<CalKey> need;
  for (unsigned p : reflect)
    for (unsigned t : {VAL_RENDALOR_VNA_CALDATA_SHORT, VAL_RENDALOR_VNA_CALDATA_OPEN, VAL_RENDALOR_VNA_CALDATA_LOAD})
      need.push_back({t, p, p});
  if (c.ports.size() < 2 || c.type == VAL_RENDALOR_VNA_CALIBRATION_TYPE_REFLECTIONBOTHPORT) return need;
  for (size_t i = 1; i < c.ports.size(); i++) need.push_back(thruKey(c.ports[0], c.ports[i]));
  auto used = [&](unsigned p) { return std::count(c.ports.begin(), c.ports.end(), p) > 0; };
  for (const PortPair& t : c.additionalThru)
    if (used(t.first) && used(t.second)) need.push_back(thruKey(t.first, t.second));
  return need;
}

// Whether the open calibration may complete: every AutoCal connection handed out, or every
// required standard stored.
static bool complete(const CalState& c) {
  if (c.kind == CAL_AUTOCAL) return c.next == c.required.size();
  for (const CalKey& k : c.required)
    if (!c.stored.count(k)) return false;
  if (c.kind != CAL_MANUAL || c.type != VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSEONEPORT) return true;
  unsigned p = c.ports[0];
  return c.stored.count({VAL_RENDALOR_VNA_CALDATA_SHORT, p, p}) || c.stored.count({VAL_RENDALOR_VNA_CALDATA_OPEN, p, p}) ||
         c.stored.count({VAL_RENDALOR_VNA_CALDATA_LOAD, p, p});
}

static void openCal(Channel& ch, int kind, std::vector<CalKey> required, size_t sweepPorts) {
  CalState& c = ch.cal;
  ch.calOpen = true;
  c.kind = kind;
  c.required = std::move(required);
  c.stored.clear();
  c.next = 0;
  c.sweepPorts = static_cast<int>(sweepPorts);
}

// Completing turns correction on; a corrected sweep then measures the calibration's sweep ports.
static void finish(Channel& ch) {
  ch.calOpen = false;
  ch.calCompleted = true;
  ch.correction = true;
  ch.calSweepPorts = ch.cal.sweepPorts;
}

// Ports a corrected sweep measures after a calibration of the set type: the used ports for the
// FULL types, else 1.
static size_t setupSweepPorts(const CalState& c) {
  return fullType(c.type) ? c.ports.size() : 1;
}

// ---- Kit files ----

static std::string trim(const std::string& text) {
  size_t a = text.find_first_not_of(" \t\r"), b = text.find_last_not_of(" \t\r");
  return a == std::string::npos ? "" : text.substr(a, b - a + 1);
}

// A CCF file: Name=Value lines (blank lines skipped); Connector= names the connector by the end of
// its VAL_RENDALOR_VNA_CALKIT_ name, e.g. NCONN_MALE.
static int readCcf(const char* path, unsigned& connector) {
  std::ifstream in(path ? path : "");
  if (!in) return ERROR_FILE_NOT_FOUND;
  bool found = false;
  for (std::string line; std::getline(in, line);) {
    line = trim(line);
    if (line.empty()) continue;
    size_t eq = line.find('=');
    if (eq == std::string::npos || trim(line.substr(0, eq)).empty()) return ERROR_INVALID_FILE_FORMAT;
    if (trim(line.substr(0, eq)) != "Connector") continue;
    std::string name = trim(line.substr(eq + 1));
    found = false;
    for (unsigned id = 0; id < CALKIT_COUNT; id++)
      if (calkitName(id) == name) {
        connector = id;
        found = true;
      }
    if (!found) return ERROR_INVALID_FILE_FORMAT;
  }
  return found ? SUCCESS : ERROR_INVALID_FILE_FORMAT;
}

// A Touchstone one-port file: '!' comments, the option line "# <Hz|kHz|MHz|GHz> S <RI|MA|DB> R
// <ohms>" (any case), then lines of frequency and two numbers; gives Hz, real, imaginary per point.
static int readS1p(const char* path, std::vector<std::array<double, 3>>& points) {
  std::ifstream in(path ? path : "");
  if (!in) return ERROR_FILE_NOT_FOUND;
  const double pi = std::acos(-1.0);
  double unit = 0, ohms = 0, f = 0, a = 0, b = 0;
  std::string format, first, u, s, r, rest;
  points.clear();
  for (std::string line; std::getline(in, line);) {
    line = line.substr(0, line.find('!'));
    for (char& c : line) c = static_cast<char>(std::toupper(static_cast<unsigned char>(c)));
    std::istringstream words(line), values(line);
    if (!(words >> first)) continue;
    if (first == "#") {
      if (unit || !(words >> u >> s >> format >> r >> ohms) || (words >> rest) || s != "S" || r != "R" || ohms <= 0)
        return ERROR_INVALID_FILE_FORMAT;
      unit = u == "HZ" ? 1 : u == "KHZ" ? 1e3 : u == "MHZ" ? 1e6 : u == "GHZ" ? 1e9 : 0;
      if (!unit || (format != "RI" && format != "MA" && format != "DB")) return ERROR_INVALID_FILE_FORMAT;
      continue;
    }
    if (!unit || !(values >> f >> a >> b) || (values >> rest)) return ERROR_INVALID_FILE_FORMAT;
    cd v = format == "RI" ? cd(a, b) : (format == "MA" ? a : std::pow(10.0, a / 20)) * std::exp(cd(0, b * pi / 180));
    points.push_back({f * unit, v.real(), v.imag()});
  }
  return points.empty() ? ERROR_INVALID_FILE_FORMAT : SUCCESS;
}

static bool userDefined(unsigned id) {
  return id % CALKIT_FEMALE_OFFSET >= VAL_RENDALOR_VNA_CALKIT_USERDEFINED1_MALE;
}

// A USERDEFINED connector can be chosen once LoadCalibrationKit has filled its slot.
static int setKit(CalState& c, unsigned port, unsigned id, unsigned bbLoad) {
  if (!validPort(port) || id >= CALKIT_COUNT || (userDefined(id) && !c.userKits.count(id))) return ERROR_INVALID_VALUE;
  c.kit[port] = id;
  c.bbLoad[port] = bbLoad;
  return SUCCESS;
}

// ---- Setup ----

API int CSharp_SetupCalibration(unsigned vi, const char* sel, unsigned short use1, unsigned short use2,
                                unsigned short use3, unsigned short use4, unsigned type, unsigned method,
                                unsigned line) {
  SESSION(vi);
  CHANNEL(sel);
  unsigned short use[PORTS] = {use1, use2, use3, use4};
  std::vector<unsigned> ports;
  for (unsigned p = 1; p <= PORTS; p++)
    if (use[p - 1]) ports.push_back(p);
  if (!validType(type) || !validMethod(method) || !validLine(line) || ports.size() != typePorts(type))
    return ERROR_INVALID_VALUE;
  if (ch->calOpen) return ERROR_INSTRUMENT_STATUS;
  CalState& c = ch->cal;
  c.type = type;
  c.method = method;
  c.line = line;
  c.ports = ports;
  return SUCCESS;
}

// No port flags: the type and ports of the last SetupCalibration stay (by default FULLTWOPORT on 1, 2).
API int CSharp_SetupManualCalibration(unsigned vi, const char* sel, unsigned method, unsigned line) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validMethod(method) || !validLine(line)) return ERROR_INVALID_VALUE;
  if (ch->calOpen) return ERROR_INSTRUMENT_STATUS;
  ch->cal.method = method;
  ch->cal.line = line;
  return SUCCESS;
}

API int CSharp_GetCalibrationType(unsigned vi, const char* sel, unsigned* type) {
  SESSION(vi);
  CHANNEL(sel);
  *type = ch->cal.type;
  return SUCCESS;
}

API int CSharp_GetCalibrationMethod(unsigned vi, const char* sel, unsigned* method) {
  SESSION(vi);
  CHANNEL(sel);
  *method = ch->cal.method;
  return SUCCESS;
}

API int CSharp_GetCalibrationLine(unsigned vi, const char* sel, unsigned* line) {
  SESSION(vi);
  CHANNEL(sel);
  *line = ch->cal.line;
  return SUCCESS;
}

API int CSharp_SetManualCalKit(unsigned vi, const char* sel, unsigned short port, unsigned kitId, unsigned bbLoad) {
  SESSION(vi);
  CHANNEL(sel);
  return setKit(ch->cal, port, kitId, bbLoad);
}

API int CSharp_GetManualCalKit(unsigned vi, const char* sel, unsigned short port, unsigned* kitId, unsigned* bbLoad) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(port)) return ERROR_INVALID_VALUE;
  *kitId = ch->cal.kit[port];
  *bbLoad = ch->cal.bbLoad[port];
  return SUCCESS;
}

// ---- Kit files ----

API int CSharp_GetCalKitConnectorId(unsigned vi, const char* file, unsigned* connectorId) {
  SESSION(vi);
  return readCcf(file, *connectorId);
}

// Sets the port's kit to the connector the CCF file names, BBLoad unchanged.
API int CSharp_LoadCalKit(unsigned vi, const char* sel, const char* file, unsigned port) {
  SESSION(vi);
  CHANNEL(sel);
  unsigned id = 0;
  if (!validPort(port)) return ERROR_INVALID_VALUE;
  if (int e = readCcf(file, id)) return e;
  return setKit(ch->cal, port, id, ch->cal.bbLoad[port]);
}

// Keeps a one-port standard's data (SHORT, OPEN or LOAD) for the port.
API int CSharp_LoadS1PKit(unsigned vi, const char* sel, const char* file, unsigned port, unsigned dataType) {
  SESSION(vi);
  CHANNEL(sel);
  std::vector<std::array<double, 3>> points;
  if (!validPort(port) || dataType > VAL_RENDALOR_VNA_CALDATA_LOAD) return ERROR_INVALID_VALUE;
  if (int e = readS1p(file, points)) return e;
  ch->cal.s1p[{port, dataType}] = points;
  return SUCCESS;
}

// Reads the file as its kit type says; a CCF kit for a USERDEFINED connector fills that
// connector's slot under the label (a Touchstone file names no connector and fills none).
API int CSharp_LoadCalibrationKit(unsigned vi, const char* sel, const char* file, const char* label, unsigned type,
                                  unsigned line, unsigned method) {
  SESSION(vi);
  CHANNEL(sel);
  if (type > VAL_RENDALOR_VNA_CALKIT_TYPE_S1P || !validLine(line) || !validMethod(method)) return ERROR_INVALID_VALUE;
  std::vector<std::array<double, 3>> points;
  unsigned id = 0;
  if (type == VAL_RENDALOR_VNA_CALKIT_TYPE_S1P) return readS1p(file, points);
  if (int e = readCcf(file, id)) return e;
  if (userDefined(id)) ch->cal.userKits[id] = label ? label : "";
  return SUCCESS;
}

// ---- Thrus and ports ----

// Kept per (source, destination); a pair never set reads as a flush thru: length 0, 50 ohm, no
// loss, reference frequency 1 GHz.
API int CSharp_SetThru(unsigned vi, const char* sel, unsigned src, unsigned dst, double length, double impedance,
                       double loss, double refFrequency) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({src, dst}) || length < 0 || impedance <= 0 || loss < 0 || refFrequency <= 0) return ERROR_INVALID_VALUE;
  ch->cal.thru[{src, dst}] = {length, impedance, loss, refFrequency};
  return SUCCESS;
}

API int CSharp_GetThru(unsigned vi, const char* sel, unsigned src, unsigned dst, double* length, double* impedance,
                       double* loss, double* refFrequency) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({src, dst})) return ERROR_INVALID_VALUE;
  auto it = ch->cal.thru.find({src, dst});
  std::array<double, 4> t = it != ch->cal.thru.end() ? it->second : std::array<double, 4>{0, 50, 0, 1e9};
  *length = t[0];
  *impedance = t[1];
  *loss = t[2];
  *refFrequency = t[3];
  return SUCCESS;
}

API int CSharp_SetReciprocalThru(unsigned vi, const char* sel, unsigned src, unsigned dst, unsigned short on) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({src, dst})) return ERROR_INVALID_VALUE;
  if (on) ch->cal.reciprocalThru.insert({src, dst});
  else ch->cal.reciprocalThru.erase({src, dst});
  return SUCCESS;
}

API int CSharp_GetReciprocalThru(unsigned vi, const char* sel, unsigned src, unsigned dst, unsigned short* on) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({src, dst})) return ERROR_INVALID_VALUE;
  *on = ch->cal.reciprocalThru.count({src, dst});
  return SUCCESS;
}

// Adds a thru that a manual calibration needing thrus must also measure when both ports are used.
API int CSharp_SetAdditionalThru(unsigned vi, const char* sel, unsigned short portA, unsigned short portB) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({portA, portB})) return ERROR_INVALID_VALUE;
  ch->cal.additionalThru.insert(pairOf(portA, portB));
  return SUCCESS;
}

API int CSharp_AddSelectedPort(unsigned vi, unsigned short port, unsigned short current, unsigned short* encoded) {
  SESSION(vi);
  if (!validPort(port)) return ERROR_INVALID_VALUE;
  *encoded = current | 1 << (port - 1);
  return SUCCESS;
}

// ---- Manual calibration ----

API int CSharp_StartCalibration(unsigned vi, const char* sel) {
  SESSION(vi);
  CHANNEL(sel);
  if (ch->calOpen) return ERROR_INSTRUMENT_STATUS;
  openCal(*ch, CAL_MANUAL, manualStandards(ch->cal), setupSweepPorts(ch->cal));
  return SUCCESS;
}

// A one-port standard (SHORT, OPEN, LOAD) has sourcePort == destPort, a THRU two ports.
API int CSharp_CalStoreData(unsigned vi, const char* sel, int src, int dst, unsigned dataType) {
  SESSION(vi);
  CHANNEL(sel);
  CalState& c = ch->cal;
  bool thru = dataType == VAL_RENDALOR_VNA_CALDATA_THRU;
  if (!validPort(src) || !validPort(dst) || dataType > VAL_RENDALOR_VNA_CALDATA_THRU || thru != (src != dst))
    return ERROR_INVALID_VALUE;
  if (!ch->calOpen || c.kind != CAL_MANUAL || autoCalMethod(c.method)) return ERROR_INSTRUMENT_STATUS;
  c.stored.insert(thru ? thruKey(src, dst) : CalKey{dataType, unsigned(src), unsigned(src)});
  return SUCCESS;
}

// Completes a manual or hybrid calibration (or an AutoCal one) once everything it needs is in.
API int CSharp_EndCalibration(unsigned vi, const char* sel) {
  SESSION(vi);
  CHANNEL(sel);
  if (!ch->calOpen || !complete(ch->cal)) return ERROR_INSTRUMENT_STATUS;
  finish(*ch);
  return SUCCESS;
}

// Drops the open calibration (nothing to do when none is open); a completed one stays.
API int CSharp_AbortCalibration(unsigned vi, const char* sel) {
  SESSION(vi);
  CHANNEL(sel);
  ch->calOpen = false;
  return SUCCESS;
}

API int CSharp_GetCalStatus(unsigned vi, const char* sel, unsigned short* status) {
  SESSION(vi);
  CHANNEL(sel);
  *status = ch->correction;
  return SUCCESS;
}

API int CSharp_SetCalStatus(unsigned vi, const char* sel, unsigned short status) {
  SESSION(vi);
  CHANNEL(sel);
  if (status && !ch->calCompleted) return ERROR_INSTRUMENT_STATUS;
  ch->correction = status != 0;
  return SUCCESS;
}

API int CSharp_GetCalActive(unsigned vi, const char* sel, unsigned short* active) {
  SESSION(vi);
  CHANNEL(sel);
  *active = ch->calOpen;
  return SUCCESS;
}

// ---- AutoCal and SmartCal ----

// One AutoCal device per channel; GetAutoCalDevice answers for the same comPort and file only.
API int CSharp_SetAutoCalDevice(unsigned vi, const char* sel, const char* comPort, const char* file,
                                unsigned short portLeft, unsigned short portRight, unsigned short orientation,
                                unsigned short autoSense) {
  SESSION(vi);
  CHANNEL(sel);
  CalState& c = ch->cal;
  if (!portsOk({portLeft, portRight})) return ERROR_INVALID_VALUE;
  c.autoCalSet = true;
  c.autoCalComPort = comPort ? comPort : "";
  c.autoCalFile = file ? file : "";
  c.autoCal = {portLeft, portRight, orientation, autoSense != 0};
  return SUCCESS;
}

API int CSharp_GetAutoCalDevice(unsigned vi, const char* sel, const char* comPort, const char* file,
                                unsigned short* portLeft, unsigned short* portRight, unsigned short* orientation,
                                unsigned short* autoSense) {
  SESSION(vi);
  CHANNEL(sel);
  const CalState& c = ch->cal;
  if (!c.autoCalSet || c.autoCalComPort != (comPort ? comPort : "") || c.autoCalFile != (file ? file : ""))
    return ERROR_INVALID_VALUE;
  *portLeft = c.autoCal[0];
  *portRight = c.autoCal[1];
  *orientation = c.autoCal[2];
  *autoSense = c.autoCal[3];
  return SUCCESS;
}

// NumPorts is VAL_RENDALOR_VNA_SMARTCAL_2PORT or 4PORT; that many of ports A..D must be distinct ports.
API int CSharp_SetSmartCalDevice(unsigned vi, const char* sel, unsigned short count, unsigned short a, unsigned short b,
                                 unsigned short c, unsigned short d, unsigned short autoSense) {
  SESSION(vi);
  CHANNEL(sel);
  std::vector<unsigned> ports = {a, b, c, d};
  if ((count != VAL_RENDALOR_VNA_SMARTCAL_2PORT && count != VAL_RENDALOR_VNA_SMARTCAL_4PORT) ||
      !portsOk(std::vector<unsigned>(ports.begin(), ports.begin() + count)))
    return ERROR_INVALID_VALUE;
  ch->cal.smartCalSet = true;
  ch->cal.smartCal = {count, a, b, c, d, autoSense != 0};
  return SUCCESS;
}

API int CSharp_GetSmartCalDevice(unsigned vi, const char* sel, unsigned short* count, unsigned short* a,
                                 unsigned short* b, unsigned short* c, unsigned short* d, unsigned short* autoSense) {
  SESSION(vi);
  CHANNEL(sel);
  const std::array<unsigned short, 6>& dev = ch->cal.smartCal;
  *count = dev[0];
  *a = dev[1];
  *b = dev[2];
  *c = dev[3];
  *d = dev[4];
  *autoSense = dev[5];
  return SUCCESS;
}

// A connection's ports must fit its calibration type, as in SetupCalibration.
static int addConnection(unsigned vi, const char* sel, unsigned short type, const std::vector<unsigned>& ports,
                         unsigned short reset) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validType(type) || typePorts(type) != ports.size() || !portsOk(ports)) return ERROR_INVALID_VALUE;
  if (reset) ch->cal.connections.clear();
  ch->cal.connections.push_back(ports);
  return SUCCESS;
}

API int CSharp_AddOnePortConnection(unsigned vi, const char* sel, unsigned short type, unsigned a, unsigned short reset) {
  return addConnection(vi, sel, type, {a}, reset);
}

API int CSharp_AddTwoPortConnection(unsigned vi, const char* sel, unsigned short type, unsigned a, unsigned b,
                                    unsigned short reset) {
  return addConnection(vi, sel, type, {a, b}, reset);
}

API int CSharp_AddThreePortConnection(unsigned vi, const char* sel, unsigned short type, unsigned a, unsigned b,
                                      unsigned c, unsigned short reset) {
  return addConnection(vi, sel, type, {a, b, c}, reset);
}

API int CSharp_AddFourPortConnection(unsigned vi, const char* sel, unsigned short type, unsigned a, unsigned b,
                                     unsigned c, unsigned d, unsigned short reset) {
  return addConnection(vi, sel, type, {a, b, c, d}, reset);
}

// Hands out the next connection with endStatus 0, or endStatus 1 (ports 0) when all were.
static int handOut(CalState& c, unsigned short* endStatus, unsigned short* portA, unsigned short* portB) {
  bool more = c.next < c.required.size();
  *endStatus = !more;
  *portA = more ? c.required[c.next][1] : 0;
  *portB = more ? c.required[c.next][2] : 0;
  c.next += more;
  return SUCCESS;
}

// Needs an AUTOCAL method and an AutoCal or SmartCal device. The connections are those of the list
// (or else the used ports as one), each handed out as the pairs it joins: its first port with each
// other one; a one-port connection as (p, p).
API int CSharp_BeginAutoCalCalibration(unsigned vi, const char* sel, unsigned short* endStatus, unsigned short* portA,
                                       unsigned short* portB) {
  SESSION(vi);
  CHANNEL(sel);
  CalState& c = ch->cal;
  if (ch->calOpen || !autoCalMethod(c.method) || !(c.autoCalSet || c.smartCalSet)) return ERROR_INSTRUMENT_STATUS;
  std::vector<CalKey> pairs;
  for (const std::vector<unsigned>& p : c.connections.empty() ? std::vector<std::vector<unsigned>>{c.ports} : c.connections)
    for (size_t i = p.size() > 1 ? 1 : 0; i < p.size(); i++) pairs.push_back({VAL_RENDALOR_VNA_CALDATA_THRU, p[0], p[i]});
  openCal(*ch, CAL_AUTOCAL, pairs, setupSweepPorts(c));
  return handOut(c, endStatus, portA, portB);
}

API int CSharp_ResumeAutoCalCalibration(unsigned vi, const char* sel, unsigned short* endStatus, unsigned short* portA,
                                        unsigned short* portB) {
  SESSION(vi);
  CHANNEL(sel);
  if (!ch->calOpen || ch->cal.kind != CAL_AUTOCAL) return ERROR_INSTRUMENT_STATUS;
  return handOut(ch->cal, endStatus, portA, portB);
}

API int CSharp_EndAutoCalCalibration(unsigned vi, const char* sel, unsigned short* endStatus) {
  SESSION(vi);
  CHANNEL(sel);
  *endStatus = 0;
  if (!ch->calOpen || ch->cal.kind != CAL_AUTOCAL || !complete(ch->cal)) return ERROR_INSTRUMENT_STATUS;
  finish(*ch);
  *endStatus = 1;
  return SUCCESS;
}

// ---- Hybrid calibration ----

// The file number is the port (1..4) whose calibration the file holds.
API int CSharp_SetHybridCalFile(unsigned vi, const char* sel, unsigned fileNum, const char* name) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(fileNum) || !name || !*name) return ERROR_INVALID_VALUE;
  ch->cal.hybridFiles[fileNum] = name;
  return SUCCESS;
}

// A number with no file set reads as "".
API int CSharp_GetHybridCalFile(unsigned vi, const char* sel, unsigned fileNum, int size, char* name) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(fileNum)) return ERROR_INVALID_VALUE;
  auto it = ch->cal.hybridFiles.find(fileNum);
  writeText(name, size, it != ch->cal.hybridFiles.end() ? it->second : "");
  return SUCCESS;
}

API int CSharp_ClearHybridCalFile(unsigned vi, const char* sel) {
  SESSION(vi);
  CHANNEL(sel);
  ch->cal.hybridFiles.clear();
  return SUCCESS;
}

// The thru-line flags belong to a pair of ports in either order; a line is active and not
// reciprocal until set otherwise, and again after its Clear call.
static int setPairFlag(unsigned vi, const char* sel, std::set<PortPair> CalState::*flags, unsigned a, unsigned b,
                       bool in) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({a, b})) return ERROR_INVALID_VALUE;
  if (in) (ch->cal.*flags).insert(pairOf(a, b));
  else (ch->cal.*flags).erase(pairOf(a, b));
  return SUCCESS;
}

static int getPairFlag(unsigned vi, const char* sel, std::set<PortPair> CalState::*flags, unsigned a, unsigned b,
                       bool in, unsigned short* value) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({a, b})) return ERROR_INVALID_VALUE;
  *value = (ch->cal.*flags).count(pairOf(a, b)) ? in : !in;
  return SUCCESS;
}

static int clearPairFlags(unsigned vi, const char* sel, std::set<PortPair> CalState::*flags) {
  SESSION(vi);
  CHANNEL(sel);
  (ch->cal.*flags).clear();
  return SUCCESS;
}

API int CSharp_SetHybridThruLineUseReciprocal(unsigned vi, const char* sel, unsigned a, unsigned b, unsigned short on) {
  return setPairFlag(vi, sel, &CalState::hybridReciprocal, a, b, on != 0);
}

API int CSharp_GetHybridThruLineUseReciprocal(unsigned vi, const char* sel, unsigned a, unsigned b, unsigned short* on) {
  return getPairFlag(vi, sel, &CalState::hybridReciprocal, a, b, true, on);
}

API int CSharp_ClearHybridThruLineUseReciprocal(unsigned vi, const char* sel) {
  return clearPairFlags(vi, sel, &CalState::hybridReciprocal);
}

API int CSharp_SetHybridThruLineActive(unsigned vi, const char* sel, unsigned a, unsigned b, unsigned short on) {
  return setPairFlag(vi, sel, &CalState::hybridInactive, a, b, on == 0);
}

API int CSharp_GetHybridThruLineActive(unsigned vi, const char* sel, unsigned a, unsigned b, unsigned short* on) {
  return getPairFlag(vi, sel, &CalState::hybridInactive, a, b, false, on);
}

API int CSharp_ClearHybridThruLineActive(unsigned vi, const char* sel) {
  return clearPairFlags(vi, sel, &CalState::hybridInactive);
}

// Opens a hybrid calibration of `count` ports that needs a file set for each of `files` and a thru
// collected between the first of `ports` and each other one, except for inactive thru lines.
static int beginHybrid(unsigned vi, const char* sel, const std::vector<unsigned>& ports,
                       const std::vector<unsigned>& files, size_t count) {
  SESSION(vi);
  CHANNEL(sel);
  CalState& c = ch->cal;
  if (!portsOk(ports)) return ERROR_INVALID_VALUE;
  if (ch->calOpen) return ERROR_INSTRUMENT_STATUS;
  for (unsigned f : files)
    if (!c.hybridFiles.count(f)) return ERROR_INSTRUMENT_STATUS;
  std::vector<CalKey> joins;
  for (size_t i = 1; i < ports.size(); i++)
    if (!c.hybridInactive.count(pairOf(ports[0], ports[i]))) joins.push_back(thruKey(ports[0], ports[i]));
  openCal(*ch, CAL_HYBRID, joins, count);
  return SUCCESS;
}

API int CSharp_BeginHybridCalFull2(unsigned vi, const char* sel, unsigned a, unsigned b) {
  return beginHybrid(vi, sel, {a, b}, {a, b}, 2);
}

API int CSharp_BeginHybridCalFull3(unsigned vi, const char* sel, unsigned a, unsigned b, unsigned c) {
  return beginHybrid(vi, sel, {a, b, c}, {a, b, c}, 3);
}

API int CSharp_BeginHybridCalFull4FromFull1(unsigned vi, const char* sel) {
  return beginHybrid(vi, sel, {1, 2, 3, 4}, {1, 2, 3, 4}, 4);
}

// Joins two full two-port calibrations (files 1 and 2) with a thru between the given ports.
API int CSharp_BeginHybridCalFull4FromFull2(unsigned vi, const char* sel, unsigned a, unsigned b) {
  return beginHybrid(vi, sel, {a, b}, {1, 2}, 4);
}

API int CSharp_CollectHybridCalThruStandardData(unsigned vi, const char* sel, unsigned a, unsigned b) {
  SESSION(vi);
  CHANNEL(sel);
  if (!portsOk({a, b})) return ERROR_INVALID_VALUE;
  if (!ch->calOpen || ch->cal.kind != CAL_HYBRID) return ERROR_INSTRUMENT_STATUS;
  ch->cal.stored.insert(thruKey(a, b));
  return SUCCESS;
}
