// Part of the stand-in for the native driver and the instrument (see vna.h).
// limits.h: the state that limits.cpp and timedomain.cpp keep, held by the session model in vna.h.
#pragma once

#include <vector>

struct LimitSegment {
  double x1, x2;
  float y1, y2, radius;  // the radius is only kept and read back
  unsigned type;         // VAL_RENDALOR_VNA_LIMIT_TYPE_
};

struct LimitState {
  bool testing = false, lines = false;
  bool pass = true;  // the result of the last sweep tested
  std::vector<LimitSegment> segments;  // segment n is segments[n - 1]
};

struct RippleSegment {
  double x1, x2;
  float ripple;
  bool active = true;
};

struct RippleState {
  bool testing = false, lines = false;
  unsigned valueFormat = 0;
  std::vector<RippleSegment> segments;
};

// The range and the gate are kept in seconds, whatever the unit they are set and read in.
struct TimeDomainState {
  unsigned type = VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_FREQUENCYNOTIMEGATE;
  unsigned response = VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_IMPULSE;
  unsigned trip = VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_AUTO, unit = VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_TIME;
  double start = 0, stop = 10e-9, gateStart = 0, gateStop = 1e-9;
  unsigned dcType = VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_AUTOEXTRAPOLATE;
  unsigned dcMethod = VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_PHASEONLY;
  double dcValue = 0;
  unsigned window = VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_NOMINAL;
  double windowValue = 0;
  unsigned gateSetup = VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_OFF;
  bool notch = false;
  unsigned gateShape = VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_NOMINAL;
  double gateShapeValue = 0;
};
