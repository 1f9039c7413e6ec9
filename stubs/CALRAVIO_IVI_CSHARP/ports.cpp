// Part of the stand-in for the native driver and the instrument (see vna.h).
// ports.cpp: port settings, impedance transformation and the M131 port extension devices.
#include <algorithm>

#include "vna.h"

// ---- Port settings (channel-level) ----

// OTHER needs its relative permittivity, at least 1 (vacuum); the other types ignore the value.
API int CSharp_SetPowerControlDielectric(unsigned vi, const char* sel, unsigned type, double value) {
  SESSION(vi);
  CHANNEL(sel);
  if (type > VAL_RENDALOR_VNA_DIELECTRIC_OTHER || (type == VAL_RENDALOR_VNA_DIELECTRIC_OTHER && !(value >= 1)))
    return ERROR_INVALID_VALUE;
  ch->ports.dielectricType = type;
  ch->ports.dielectricValue = value;
  return SUCCESS;
}

API int CSharp_GetPowerControlDielectric(unsigned vi, const char* sel, unsigned* type, double* value) {
  SESSION(vi);
  CHANNEL(sel);
  *type = ch->ports.dielectricType;
  *value = ch->ports.dielectricValue;
  return SUCCESS;
}

// The ViBoolean calls here take any nonzero value as on and read back 1 or 0.
API int CSharp_SetHoldConditionRfForOnePort(unsigned vi, const char* sel, unsigned short turnOff) {
  SESSION(vi);
  CHANNEL(sel);
  ch->ports.holdRfOff = turnOff != 0;
  return SUCCESS;
}

API int CSharp_GetHoldConditionRfForOnePort(unsigned vi, const char* sel, unsigned short* turnOff) {
  SESSION(vi);
  CHANNEL(sel);
  *turnOff = ch->ports.holdRfOff;
  return SUCCESS;
}

API int CSharp_SetHighFidelity(unsigned vi, const char* sel, unsigned short enable) {
  SESSION(vi);
  CHANNEL(sel);
  ch->ports.highFidelity = enable != 0;
  return SUCCESS;
}

API int CSharp_GetHighFidelity(unsigned vi, const char* sel, unsigned short* enable) {
  SESSION(vi);
  CHANNEL(sel);
  *enable = ch->ports.highFidelity;
  return SUCCESS;
}

// ---- Impedance transformation (channel-level) ----

API int CSharp_SetImpedanceTransformationEnabled(unsigned vi, const char* sel, unsigned short enable) {
  SESSION(vi);
  CHANNEL(sel);
  ch->ports.impedanceEnabled = enable != 0;
  return SUCCESS;
}

API int CSharp_GetImpedanceTransformationEnabled(unsigned vi, const char* sel, unsigned short* enable) {
  SESSION(vi);
  CHANNEL(sel);
  *enable = ch->ports.impedanceEnabled;
  return SUCCESS;
}

API int CSharp_SetImpedanceTransformationType(unsigned vi, const char* sel, short type) {
  SESSION(vi);
  CHANNEL(sel);
  if (type != VAL_RENDALOR_VNA_IMPEDANCE_PORT && type != VAL_RENDALOR_VNA_IMPEDANCE_PORTPAIR) return ERROR_INVALID_VALUE;
  ch->ports.impedanceType = type;
  return SUCCESS;
}

API int CSharp_GetImpedanceTransformationType(unsigned vi, const char* sel, short* type) {
  SESSION(vi);
  CHANNEL(sel);
  *type = ch->ports.impedanceType;
  return SUCCESS;
}

// Sets (in) or reads (out) a port's term from terms, one of PortState's per-port arrays.
static int portTerm(unsigned vi, const char* sel, short port, double (PortState::*terms)[PORTS + 1],
                    const double* in, double* out) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(port)) return ERROR_INVALID_VALUE;
  double& term = (ch->ports.*terms)[port];
  if (in) term = *in;
  else *out = term;
  return SUCCESS;
}

API int CSharp_SetImpedanceTransformationResistiveTerm(unsigned vi, const char* sel, short port, double value) {
  return portTerm(vi, sel, port, &PortState::resistive, &value, nullptr);
}

API int CSharp_GetImpedanceTransformationResistiveTerm(unsigned vi, const char* sel, short port, double* value) {
  return portTerm(vi, sel, port, &PortState::resistive, nullptr, value);
}

API int CSharp_SetImpedanceTransformationReactiveTerm(unsigned vi, const char* sel, short port, double value) {
  return portTerm(vi, sel, port, &PortState::reactive, &value, nullptr);
}

API int CSharp_GetImpedanceTransformationReactiveTerm(unsigned vi, const char* sel, short port, double* value) {
  return portTerm(vi, sel, port, &PortState::reactive, nullptr, value);
}

// Sets (in) or reads (out) one term of the pair (a, b), the same pair as (b, a).
static int pairTerm(unsigned vi, const char* sel, short a, short b, double PairTerms::*term, const double* in,
                    double* out) {
  SESSION(vi);
  CHANNEL(sel);
  if (!validPort(a) || !validPort(b) || a == b) return ERROR_INVALID_VALUE;
  PairTerms& pair = ch->ports.pairs[std::min(a, b)][std::max(a, b)];
  if (in) pair.*term = *in;
  else *out = pair.*term;
  return SUCCESS;
}

API int CSharp_SetImpedanceTransformationPortPairDifferentialModeResistiveTerm(unsigned vi, const char* sel, short a,
                                                                               short b, double value) {
  return pairTerm(vi, sel, a, b, &PairTerms::differentialResistive, &value, nullptr);
}

API int CSharp_GetImpedanceTransformationPortPairDifferentialModeResistiveTerm(unsigned vi, const char* sel, short a,
                                                                               short b, double* value) {
  return pairTerm(vi, sel, a, b, &PairTerms::differentialResistive, nullptr, value);
}

API int CSharp_SetImpedanceTransformationPortPairCommonModeResistiveTerm(unsigned vi, const char* sel, short a,
                                                                         short b, double value) {
  return pairTerm(vi, sel, a, b, &PairTerms::commonResistive, &value, nullptr);
}

API int CSharp_GetImpedanceTransformationPortPairCommonModeResistiveTerm(unsigned vi, const char* sel, short a,
                                                                         short b, double* value) {
  return pairTerm(vi, sel, a, b, &PairTerms::commonResistive, nullptr, value);
}

API int CSharp_SetImpedanceTransformationPortPairDifferentialModeReactiveTerm(unsigned vi, const char* sel, short a,
                                                                              short b, double value) {
  return pairTerm(vi, sel, a, b, &PairTerms::differentialReactive, &value, nullptr);
}

API int CSharp_GetImpedanceTransformationPortPairDifferentialModeReactiveTerm(unsigned vi, const char* sel, short a,
                                                                              short b, double* value) {
  return pairTerm(vi, sel, a, b, &PairTerms::differentialReactive, nullptr, value);
}

API int CSharp_SetImpedanceTransformationPortPairCommonModeReactiveTerm(unsigned vi, const char* sel, short a,
                                                                        short b, double value) {
  return pairTerm(vi, sel, a, b, &PairTerms::commonReactive, &value, nullptr);
}

API int CSharp_GetImpedanceTransformationPortPairCommonModeReactiveTerm(unsigned vi, const char* sel, short a,
                                                                        short b, double* value) {
  return pairTerm(vi, sel, a, b, &PairTerms::commonReactive, nullptr, value);
}

// ---- M131 port extension devices (session-wide, no selector) ----

API int CSharp_M131GetConnectedDevices(unsigned vi, unsigned* count) {
  SESSION(vi);
  *count = s->m131.devices.size();
  return SUCCESS;
}

// "Master: SN1; SN1: port 5; SN2: port 6", devices by serial number; "Master: none" before any.
API int CSharp_M131GetConfigInfo(unsigned vi, char* info) {
  SESSION(vi);
  std::string text = "Master: " + (s->m131.master.empty() ? std::string("none") : s->m131.master);
  for (const auto& d : s->m131.devices) text += "; " + d.first + ": port " + std::to_string(d.second);
  writeText(info, TEXT_MAX, text);
  return SUCCESS;
}

// The master must be a device defined with SetDefinePort.
API int CSharp_M131SetConfigMaster(unsigned vi, const char* serial) {
  SESSION(vi);
  std::string name = serial ? serial : "";
  if (!s->m131.devices.count(name)) return ERROR_INVALID_VALUE;
  s->m131.master = name;
  return SUCCESS;
}

// No master set yet: ERROR_INSTRUMENT_STATUS with an empty text.
API int CSharp_M131GetConfigMaster(unsigned vi, char* serial) {
  SESSION(vi);
  writeText(serial, TEXT_MAX, s->m131.master);
  return s->m131.master.empty() ? ERROR_INSTRUMENT_STATUS : SUCCESS;
}

// Defines a device (any non-empty serial number) or moves it to another port. Port numbers start
// at 1; one on a test port (1..4) is kept and reported by DefinePortValidate.
API int CSharp_M131SetDefinePort(unsigned vi, const char* serial, unsigned port) {
  SESSION(vi);
  if (!serial || !*serial || port < 1) return ERROR_INVALID_VALUE;
  s->m131.devices[serial] = port;
  return SUCCESS;
}

// An unknown serial number: ERROR_INVALID_VALUE.
API int CSharp_M131GetDefinePort(unsigned vi, const char* serial, unsigned* port) {
  SESSION(vi);
  auto it = s->m131.devices.find(serial ? serial : "");
  if (it == s->m131.devices.end()) return ERROR_INVALID_VALUE;
  *port = it->second;
  return SUCCESS;
}

// "OK" (also with no devices), or by port number "Port 5 repeated (SN1, SN2)" and "Port 3 is a
// test port (SN3)", joined by "; ". Problems are reported in the text; the call succeeds.
API int CSharp_M131DefinePortValidate(unsigned vi, char* report) {
  SESSION(vi);
  std::map<unsigned, std::vector<std::string>> byPort;
  for (const auto& d : s->m131.devices) byPort[d.second].push_back(d.first);
  std::string text;
  for (const auto& p : byPort) {
    if (!validPort(p.first) && p.second.size() < 2) continue;
    std::string names;
    for (const std::string& n : p.second) names += (names.empty() ? "" : ", ") + n;
    text += (text.empty() ? "Port " : "; Port ") + std::to_string(p.first) +
            (validPort(p.first) ? " is a test port (" : " repeated (") + names + ")";
  }
  writeText(report, TEXT_MAX, text.empty() ? "OK" : text);
  return SUCCESS;
}
