// Part of the stand-in for the native driver and the instrument (see vna.h).
// ports.h: the state that ports.cpp keeps, held by the session model in vna.h.
#pragma once

// The impedance transformation terms of a port pair (ohms). Defaults: 100 ohm differential and
// 25 ohm common mode (a 50 ohm pair), no reactance.
struct PairTerms {
  double differentialResistive = 100, differentialReactive = 0;
  double commonResistive = 25, commonReactive = 0;
};

// Per channel. Defaults: AIR, RF kept on in the one-port hold condition, high fidelity off,
// impedance transformation off, per port, to 50 + j0 ohm.
struct PortState {
  // SetPowerControlDielectric; the time-domain distance values read these two.
  unsigned dielectricType = VAL_RENDALOR_VNA_DIELECTRIC_AIR;
  double dielectricValue = 1.0;  // the relative permittivity given with OTHER (stored with every type, read only for OTHER)
  bool holdRfOff = false, highFidelity = false;
  bool impedanceEnabled = false;
  short impedanceType = VAL_RENDALOR_VNA_IMPEDANCE_PORT;
  double resistive[PORTS + 1] = {0, 50, 50, 50, 50}, reactive[PORTS + 1] = {};  // index 1..4
  // [lower port][higher port]: (a, b) and (b, a) name the same pair, as a pair's terms do not
  // depend on the order of its ports.
  PairTerms pairs[PORTS + 1][PORTS + 1];
};

// Per session: the external port extension devices by serial number (sorted) and the port each
// is assigned, and the master ("" until SetConfigMaster).
struct M131State {
  std::map<std::string, unsigned> devices;
  std::string master;
};
