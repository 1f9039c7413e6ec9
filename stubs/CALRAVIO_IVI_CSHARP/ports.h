// Part of the stand-in for the native driver and the instrument (see vna.h).
// ports.h: the state that ports.cpp keeps, held by the session model in vna.h.
#pragma once

struct PortState {
  // SetPowerControlDielectric; the time-domain distance values read these two.
  unsigned dielectricType = 0;   // VAL_RENDALOR_VNA_DIELECTRIC_AIR
  double dielectricValue = 1.0;  // the relative permittivity given with OTHER
};

struct M131State {
};

