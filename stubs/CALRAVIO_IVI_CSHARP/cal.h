// Part of the stand-in for the native driver and the instrument (see vna.h).
// cal.h: the state that cal.cpp keeps, held by the session model in vna.h.
#pragma once

#include <set>
#include <utility>

typedef std::pair<unsigned, unsigned> PortPair;
typedef std::array<unsigned, 3> CalKey;  // a standard: data type, port, port (a THRU lower port first)

enum { CAL_MANUAL, CAL_AUTOCAL, CAL_HYBRID };  // how the open calibration was begun

// A channel's calibration settings and its open calibration. The flags the core reads (calOpen,
// calCompleted, calSweepPorts, correction) are in Channel.
struct CalState {
  // SetupCalibration; SetupManualCalibration sets method and line and keeps type and ports.
  // Default: a full two-port SOLT calibration of ports 1 and 2 on coaxial line.
  unsigned type = VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT, method = VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLT,
           line = VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_COAXIAL;
  std::vector<unsigned> ports = {1, 2};  // the used ports, lowest first
  // Kits: connector id and BBLoad per port (default 0, TWOPOINTFOUR_MALE), the USERDEFINED
  // connectors filled by LoadCalibrationKit (with the kit's label), LoadS1PKit data per (port,
  // standard) as Hz, real, imaginary.
  unsigned kit[PORTS + 1] = {}, bbLoad[PORTS + 1] = {};
  std::map<unsigned, std::string> userKits;
  std::map<PortPair, std::vector<std::array<double, 3>>> s1p;
  // Thrus per (source, destination): length, impedance, loss, reference frequency; the pairs set
  // reciprocal; additional thrus (lower port first).
  std::map<PortPair, std::array<double, 4>> thru;
  std::set<PortPair> reciprocalThru, additionalThru;
  // AutoCal device (port left, right, orientation, auto sense), SmartCal device (ports count,
  // ports A..D, auto sense), the AutoCal connection list.
  bool autoCalSet = false, smartCalSet = false;
  std::string autoCalComPort, autoCalFile;
  std::array<unsigned short, 4> autoCal{};
  std::array<unsigned short, 6> smartCal{};
  std::vector<std::vector<unsigned>> connections;
  // Hybrid: file name per number (1..4), thru-line pairs (lower port first) reciprocal or inactive.
  std::map<unsigned, std::string> hybridFiles;
  std::set<PortPair> hybridReciprocal, hybridInactive;
  // The open calibration: its kind, what it needs, what was stored, the AutoCal connections handed
  // out, and the ports a corrected sweep measures once it completes.
  int kind = CAL_MANUAL;
  std::vector<CalKey> required;
  std::set<CalKey> stored;
  size_t next = 0;
  int sweepPorts = 1;
};
