// Part of the stand-in for the native driver and the instrument (see vna.h).
// markers.h: the state that markers.cpp keeps, held by the session model in vna.h.
#pragma once

constexpr int MARKERS = 12;        // markers per measurement, numbered 1..12
constexpr int BANDED_RANGES = 12;  // banded search ranges per measurement, numbered 1..12
constexpr int DOMAINS = VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_ACTIVETRACE + 1;

// A marker's bandwidth settings; it keeps a second set for the notch search, its mirror.
// Defaults: the level 3 below the marker's value (bandwidth) or 3 above it (notch), searched
// from the marker, shape factor off with -6 over -60.
struct BandSearch {
  double definedValue = -3;
  unsigned referenceType = VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_MARKER;
  double referenceValue = 0;
  unsigned startPosition = VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_MIN_OR_MAX;
  bool shapeFactor = false;
  double shapeHigh = -6, shapeLow = -60;
};

struct Marker {
  bool on = false;
  int point = 0;  // the index of the point of the last sweep it sits on
  unsigned domain = VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_FREQUENCY;  // of the last SetMarkerPosition
  double searchStart = 10e6, searchStop = 20e9;  // the instrument's range until a search is set
  unsigned searchType = VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MAX;
  BandSearch bandwidth, notch;
  unsigned bandedRange = 0;  // 0: no banded range assigned
};

struct MarkerState {
  Marker markers[MARKERS];
  double bandedStart[BANDED_RANGES][DOMAINS] = {}, bandedStop[BANDED_RANGES][DOMAINS] = {};
};
