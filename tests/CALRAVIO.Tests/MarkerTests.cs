/*
 * Tests marker placement, max and min searches, bandwidth and notch statistics, and banded search
 * ranges on the simulated instrument, with a fresh Open session in each test. Each test first
 * shapes CH1's sweep with Sweep, and the point list it returns is the reference for where markers
 * may land. Expected readings come from a closed-form model: U maps frequency to a detuning u, R
 * and T give reflection and transmission, Edge finds the u where a level is crossed, and Band
 * turns that u into bandwidth, center and Q. Reports are parsed by Numbers and compared by Near at
 * a relative tolerance.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Xunit;

/// <summary>
/// Markers: placing them, max / min searches, bandwidth and notch statistics, banded ranges.
/// </summary>
public class MarkerTests {
  /// <summary>
  /// Measurement 1 of channel 1. Marker calls take this two-level selector, while the bandwidth and
  /// notch on/off switches take the channel alone.
  /// </summary>
  const string M1 = "CH1:MEAS1";
  static readonly uint Max = (uint)CALRAVIO.VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MAX;
  static readonly uint Min = (uint)CALRAVIO.VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MIN;
  /// <summary>
  /// Domains of a marker position or banded range: by stimulus value or by point index.
  /// </summary>
  static readonly uint Freq = (uint)CALRAVIO.VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_FREQUENCY;
  static readonly uint Point = (uint)CALRAVIO.VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POINT;

  /// <summary>
  /// Sets CH1 to sweep start..stop over n points; returns the stimulus of each point.
  /// </summary>
  static double[] Sweep(uint vi, double start, double stop, int n) {
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_START, start));
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_STOP, stop));
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, n));
    // Points are spaced evenly, so n must be at least 2, as the step divides by n - 1. For
    // 1e9..3e9 over 201 points the step is 1e7, so point 100 is 2e9 and point 151 is 2.51e9.
    return Enumerable.Range(0, n).Select(i => start + (stop - start) * i / (n - 1)).ToArray();
  }

  // The device: u = 20 (f / 2e9 - 2e9 / f); reflection R, and transmission T less its phase factor.
  static double U(double f) => 20 * (f / 2e9 - 2e9 / f);
  /// <summary>
  /// R is 0.01 (-40 dB) at u = 0 and tends to 1 (0 dB) as |u| grows. Its magnitude depends only on
  /// |u|, so the dip is symmetric in u.
  /// </summary>
  static Complex R(double u) => 0.01 + 0.99 * new Complex(0, u) / new Complex(1, u);
  /// <summary>
  /// |T| = 1 / sqrt(1 + u^2): 0 dB at u = 0 and about -3.01 dB at u = 1.
  /// </summary>
  static Complex T(double u) => 1 / new Complex(1, u);
  static double Db(Complex s) => 20 * Math.Log10(s.Magnitude);

  /// <summary>
  /// The u >= 0 where 20 log10 |s(u)| reaches db, by bisection (|s| is monotonic for u >= 0).
  /// </summary>
  static double Edge(Func<double, Complex> s, double db) {
    // The crossing must lie in u = 0..1000. A hundred halvings shrink the interval far below
    // double precision.
    double a = 0, b = 1e3;
    for (int i = 0; i < 100; i++) {
      double c = (a + b) / 2;
      // The two comparisons bind before ==, so a moves up while c is on the same side of db as u =
      // 0, and b moves down otherwise. The same code therefore serves a falling |T| and a rising
      // |R|. Example: T with db = -3 converges to sqrt(10^0.3 - 1), about 0.9976.
      if (Db(s(c)) < db == Db(s(0)) < db) a = c; else b = c;
    }
    // a is the last u still on u = 0's side of the level.
    return a;
  }

  /// <summary>
  /// Bandwidth, center and Q of the band where |u| stays within u: its edges are
  /// f = 1e9 (sqrt(u^2 / 400 + 4) -+ u / 20).
  /// </summary>
  static double[] Band(double u) {
    // Bandwidth is the gap between the edges, 1e9 (u / 10) = 1e8 u, and center is their arithmetic
    // mean. For u = 1: bandwidth 1e8, center about 2.000625e9, Q about 20.006.
    double bandwidth = 1e8 * u, center = 2e9 * Math.Sqrt(1 + u * u / 1600);
    return new[] { bandwidth, center, center / bandwidth };
  }

  /// <summary>
  /// Keeps the tokens whose last character is a digit, so labels such as "Bandwidth:" and "Q:" drop
  /// out and the values remain in report order. Example: "Bandwidth: 1e8 Q: 20" gives [1e8, 20].
  /// </summary>
  static double[] Numbers(string report) {
    return report.Split(' ').Where(t => char.IsDigit(t[^1])).Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
  }

  /// <summary>
  /// The tolerance is relative to |expected| but never below the relative tolerance itself. Max(1,
  /// ...) makes it absolute for values under 1, such as a 0 dB loss.
  /// </summary>
  static void Near(double[] expected, double[] actual, double relative) {
    Assert.Equal(expected.Length, actual.Length);
    for (int i = 0; i < expected.Length; i++)
      Assert.True(Math.Abs(actual[i] - expected[i]) <= relative * Math.Max(1, Math.Abs(expected[i])), $"value {i}: {expected[i]} expected, {actual[i]} read");
  }

  [Fact]
  public void PlacedMarkersSitOnTheNearestPointAndReadItsValues() {
    using var o = new Open();
    uint vi = o.Vi;
    double[] x = Sweep(vi, 1e9, 3e9, 201);
    // 2.004e9 lies 0.4 of a step above point 100 (2e9), so the marker snaps there.
    Open.Ok(CALRAVIO.SetMarkerFrequency(vi, M1, 1, 2.004e9));
    Open.Ok(CALRAVIO.SetMarkerPosition(vi, M1, 2, Point, 50));
    // 2.507e9 lies between points 150 (2.50e9) and 151 (2.51e9), nearer 151. The position reads
    // back as 2.51e9, not as the value set.
    Open.Ok(CALRAVIO.SetMarkerPosition(vi, M1, 3, Freq, 2.507e9));
    Open.Ok(CALRAVIO.GetMarkerFrequency(vi, M1, 1, out double f1));
    Open.Ok(CALRAVIO.GetMarkerFrequency(vi, M1, 2, out double f2));
    Open.Ok(CALRAVIO.GetMarkerPosition(vi, M1, 2, out uint domain2, out double index));
    Open.Ok(CALRAVIO.GetMarkerPosition(vi, M1, 3, out uint domain3, out double f3));
    Assert.Equal(x[100], f1);
    Assert.Equal(x[50], f2);  // POINT counts from 0, as the fetched arrays do
    Assert.Equal((Point, 50.0), (domain2, index));
    Assert.Equal((Freq, x[151]), (domain3, f3));
    Open.Ok(CALRAVIO.GetMarkerValue(vi, M1, 1, out double v1));
    // At 2 GHz u = 0, so the value is 20 log10 0.01 = -40 dB, compared to 9 decimals.
    Assert.Equal(Db(R(U(x[100]))), v1, 9);

    // A two-value format gives both values of the point; a one-value format 0 as the second.
    Open.Ok(CALRAVIO.GetMarkerUpLowValue(vi, M1, 3, out double up, out double low));
    Assert.Equal((Db(R(U(x[151]))), 0.0), (up, low));
    // The format is a measurement attribute, so it takes M1. With LOG_MAG_PHASE, the second value
    // becomes the phase in degrees.
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, M1, (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_FORMAT, CALRAVIO.VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_PHASE));
    Open.Ok(CALRAVIO.GetMarkerUpLowValue(vi, M1, 3, out up, out low));
    Assert.Equal(Db(R(U(x[151]))), up, 9);
    Assert.Equal(R(U(x[151])).Phase * 180 / Math.PI, low, 9);

    // Placing turns a marker on; the count is of the markers on.
    Open.Ok(CALRAVIO.GetMarkersCount(vi, M1, out uint count));
    // Each of the three placed markers counts.
    Assert.Equal(3u, count);
    // Only marker 2 is turned off, so the count drops from 3 to 2.
    Open.Ok(CALRAVIO.SetMarkerState(vi, M1, 2, 0));
    Open.Ok(CALRAVIO.GetMarkerState(vi, M1, 2, out ushort on));
    Open.Ok(CALRAVIO.GetMarkersCount(vi, M1, out count));
    Assert.Equal(((ushort)0, 2u), (on, count));
  }

  [Fact]
  public void MaxAndMinSearchesFindTheExtremeFormattedValueWithinTheRange() {
    using var o = new Open();
    uint vi = o.Vi;
    double[] x = Sweep(vi, 1e9, 3e9, 201);
    // Cases: the global minimum at the 2 GHz dip; a range above the dip, whose minimum lies at its
    // lowest point 2.1e9, the one nearest 2 GHz; and the global maximum at 1 GHz, where |u| = 30
    // exceeds the 16.7 at 3 GHz.
    foreach ((double start, double stop, uint type) in new[] { (1e9, 3e9, Min), (2.1e9, 3e9, Min), (1e9, 3e9, Max) }) {
      Open.Ok(CALRAVIO.SetMarkerSearch(vi, M1, 1, start, stop, type));
      // The expected point is chosen among the sweep points inside the range, with both ends
      // included.
      var inRange = x.Where(f => f >= start && f <= stop);
      double expected = type == Max ? inRange.MaxBy(f => Db(R(U(f)))) : inRange.MinBy(f => Db(R(U(f))));
      Open.Ok(CALRAVIO.GetMarkerFrequency(vi, M1, 1, out double f));
      Assert.Equal(expected, f);
      Open.Ok(CALRAVIO.GetMarkerSearch(vi, M1, 1, out double a, out double b, out uint t));
      // The search settings read back exactly as set.
      Assert.Equal((start, stop, type), (a, b, t));
    }
  }

  [Fact]
  public void BandwidthStatisticsOfTheTransmissionResonance() {
    using var o = new Open();
    uint vi = o.Vi;
    const string S21 = "CH1:MEAS2";
    // Adds measurement 2 with receiver 2 and source 1, i.e. S21, named CH1:MEAS2.
    Open.Ok(CALRAVIO.ChannelMeasurementCreate(vi, "CH1", 2, 1));
    // 2001 points give a 1 MHz step.
    Sweep(vi, 1e9, 3e9, 2001);
    // The max search puts marker 1 on the transmission peak at 2 GHz, the point the bandwidth
    // statistics start from.
    Open.Ok(CALRAVIO.SetMarkerSearch(vi, S21, 1, 1e9, 3e9, Max));
    // The bandwidth flag belongs to the channel, so it takes CH1, not the measurement selector.
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthOnOff(vi, "CH1", 1));
    // true asks for the labelled report and false for the values alone; both must hold the same
    // numbers.
    Open.Ok(CALRAVIO.GetMarkerSearchBandwidthStatistics(vi, S21, 1, true, out string headed));
    Open.Ok(CALRAVIO.GetMarkerSearchBandwidthStatistics(vi, S21, 1, false, out string plain));
    // The defined value is -3 by default: the band 3 dB below the peak (0 dB at 2 GHz).
    double[] expected = Band(Edge(T, -3)).Append(Db(T(0))).ToArray();
    Assert.Matches(@"^Bandwidth: \S+ Center: \S+ Q: \S+ Loss: \S+$", headed);
    Assert.Matches(@"^\S+ \S+ \S+ \S+$", plain);
    Near(expected, Numbers(headed), 1e-5);
    Assert.Equal(Numbers(headed), Numbers(plain));

    // Shape factor: the bandwidth at the high value (-6 by default) over that at the low value.
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthShapeFactorOnOff(vi, S21, 1, 1));
    // Only the low level changes, to -20; the high level stays at -6. Bandwidth is proportional to
    // u, so the shape factor is Edge(T, -6) / Edge(T, -20), about 1.727 / 9.950 = 0.174, appended
    // as a fifth number.
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthShapeFactorLow(vi, S21, 1, -20));
    Open.Ok(CALRAVIO.GetMarkerSearchBandwidthStatistics(vi, S21, 1, true, out string shaped));
    Assert.Matches(@"^Bandwidth: .* Shape factor: \S+$", shaped);
    Near(expected.Append(Edge(T, -6) / Edge(T, -20)).ToArray(), Numbers(shaped), 1e-5);
  }

  [Fact]
  public void BandwidthFromAReferenceValueSearchesFromTheMarkerOrFromTheTraceStart() {
    using var o = new Open();
    uint vi = o.Vi;
    const string S21 = "CH1:MEAS2";
    Open.Ok(CALRAVIO.ChannelMeasurementCreate(vi, "CH1", 2, 1));
    Sweep(vi, 1e9, 3e9, 2001);
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthOnOff(vi, "CH1", 1));
    // Marker 2 sits at 1.2 GHz, where u is about -21.3 and S21 is about -26.6 dB.
    Open.Ok(CALRAVIO.SetMarkerFrequency(vi, S21, 2, 1.2e9));
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthReferenceType(vi, S21, 2, (uint)CALRAVIO.VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_REFERENCE_VAL));
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthReferenceValue(vi, S21, 2, -1));
    // The band level is the reference value plus the defined value: -1 + -2 = -3 dB.
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthDefinedValue(vi, S21, 2, -2));
    // Level -3 dB: the marker's point lies below it, so no band starts there.
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.GetMarkerSearchBandwidthStatistics(vi, S21, 2, true, out string report));
    Assert.Empty(report);
    // Searching from the trace start finds the -3 dB band around 2 GHz. The loss field then
    // reports the reference value -1, not the peak.
    Open.Ok(CALRAVIO.SetMarkerSearchBandwidthStartPosition(vi, S21, 2, (uint)CALRAVIO.VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_BEGINNING));
    Open.Ok(CALRAVIO.GetMarkerSearchBandwidthStatistics(vi, S21, 2, false, out report));
    Near(Band(Edge(T, -3)).Append(-1).ToArray(), Numbers(report), 1e-5);
  }

  [Fact]
  public void NotchStatisticsOfTheReflectionDip() {
    using var o = new Open();
    uint vi = o.Vi;
    // A 10 MHz span over 1001 points gives a 10 kHz step, fine enough to resolve a notch about 1
    // MHz wide.
    Sweep(vi, 1.995e9, 2.005e9, 1001);
    Open.Ok(CALRAVIO.SetMarkerSearch(vi, M1, 1, 1.995e9, 2.005e9, Min));
    Open.Ok(CALRAVIO.SetMarkerSearchNotchOnOff(vi, "CH1", 1));
    Open.Ok(CALRAVIO.GetMarkerSearchNotchStatistics(vi, M1, 1, true, out string report));
    // The notch mirrors the bandwidth: the band within 3 dB above the minimum (-40 dB at 2 GHz).
    double loss = Db(R(0));
    Assert.Matches(@"^Bandwidth: \S+ Center: \S+ Q: \S+ Loss: \S+$", report);
    // Edge(R, -37) is about 0.00998, so the notch is about 1 MHz wide with a Q of about 2000. The
    // tolerance is looser than in the bandwidth test.
    Near(Band(Edge(R, loss + 3)).Append(loss).ToArray(), Numbers(report), 2e-4);
  }

  [Fact]
  public void BandedRangesAreKeptPerRangeAndDomain() {
    using var o = new Open();
    uint vi = o.Vi;
    Open.Ok(CALRAVIO.SetBandedMarkerSearchRangeStart(vi, M1, 1, Freq, 1e9));
    Open.Ok(CALRAVIO.SetBandedMarkerSearchRangeStop(vi, M1, 1, Freq, 2e9));
    // Each range keeps a start per domain, so setting the POINT start of range 1 leaves its
    // frequency start at 1e9.
    Open.Ok(CALRAVIO.SetBandedMarkerSearchRangeStart(vi, M1, 1, Point, 10));
    Open.Ok(CALRAVIO.SetBandedMarkerSearchRangeStart(vi, M1, 12, Freq, 3e9));
    Open.Ok(CALRAVIO.GetBandedMarkerSearchRangeStart(vi, M1, 1, Freq, out double start1));
    Open.Ok(CALRAVIO.GetBandedMarkerSearchRangeStop(vi, M1, 1, Freq, out double stop1));
    Open.Ok(CALRAVIO.GetBandedMarkerSearchRangeStart(vi, M1, 1, Point, out double point1));
    Open.Ok(CALRAVIO.GetBandedMarkerSearchRangeStart(vi, M1, 12, Freq, out double start12));
    Assert.Equal((1e9, 2e9, 10.0, 3e9), (start1, stop1, point1, start12));
    // Assigns banded range 12 to marker 4. Marker 5 has none.
    Open.Ok(CALRAVIO.SetAssignedBandedMarkerSearchRange(vi, M1, 4, 12));
    Open.Ok(CALRAVIO.GetAssignedBandedMarkerSearchRange(vi, M1, 4, out uint range4));
    Open.Ok(CALRAVIO.GetAssignedBandedMarkerSearchRange(vi, M1, 5, out uint range5));
    Assert.Equal((12u, 0u), (range4, range5));  // 0: none assigned
  }

  [Fact]
  public void BadNumbersEmptySearchRangesAndSearchesOffAreRefused() {
    using var o = new Open();
    uint vi = o.Vi;
    Sweep(vi, 1e9, 3e9, 201);
    int invalid = CALRAVIO.ERROR_INVALID_VALUE;
    // Marker numbers run 1..12, so 0 here and 13 below are refused.
    Assert.Equal(invalid, CALRAVIO.SetMarkerFrequency(vi, M1, 0, 2e9));
    Assert.Equal(invalid, CALRAVIO.GetMarkerValue(vi, M1, 13, out double _));
    // 6 is not one of the domain values.
    Assert.Equal(invalid, CALRAVIO.SetMarkerPosition(vi, M1, 1, 6, 2e9));
    // With 201 points the indices are 0..200, so 201 is out of range.
    Assert.Equal(invalid, CALRAVIO.SetMarkerPosition(vi, M1, 1, Point, 201));
    // 2 is refused as a search type, and likewise below as a reference type and as a notch start
    // position.
    Assert.Equal(invalid, CALRAVIO.SetMarkerSearch(vi, M1, 1, 1e9, 3e9, 2));
    Assert.Equal(invalid, CALRAVIO.SetMarkerSearchBandwidthReferenceType(vi, M1, 1, 2));
    Assert.Equal(invalid, CALRAVIO.SetMarkerSearchNotchStartPosition(vi, M1, 1, 2));
    // Banded range numbers run 1..12, so 13 and 0 are refused.
    Assert.Equal(invalid, CALRAVIO.SetAssignedBandedMarkerSearchRange(vi, M1, 1, 13));
    Assert.Equal(invalid, CALRAVIO.SetBandedMarkerSearchRangeStart(vi, M1, 0, Freq, 1e9));
    Assert.Equal(invalid, CALRAVIO.GetBandedMarkerSearchRangeStop(vi, M1, 1, 6, out double _));
    // The marker count needs a measurement selector; a channel alone has too few levels.
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.GetMarkersCount(vi, "CH1", out uint _));

    // A search range between two points holds none: refused, and the marker stays.
    Open.Ok(CALRAVIO.SetMarkerFrequency(vi, M1, 1, 2e9));
    // 2.001e9..2.009e9 falls between points 100 (2.00e9) and 101 (2.01e9).
    Assert.Equal(invalid, CALRAVIO.SetMarkerSearch(vi, M1, 1, 2.001e9, 2.009e9, Max));
    Open.Ok(CALRAVIO.GetMarkerFrequency(vi, M1, 1, out double f));
    Assert.Equal(2e9, f);

    // Statistics need their own search on (one flag per channel each, set on the channel).
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.SetMarkerSearchNotchOnOff(vi, M1, 1));
    Open.Ok(CALRAVIO.SetMarkerSearchNotchOnOff(vi, "CH1", 1));
    // Marker 1 sits at the 2 GHz reflection dip, so the notch search finds a band.
    Open.Ok(CALRAVIO.GetMarkerSearchNotchStatistics(vi, M1, 1, false, out string report));
    Assert.NotEmpty(report);
    // CH1's bandwidth flag is still off, so its statistics are refused with an empty report even
    // while notch is on.
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.GetMarkerSearchBandwidthStatistics(vi, M1, 1, false, out report));
    Assert.Empty(report);
    Open.Ok(CALRAVIO.SetMarkerSearchNotchOnOff(vi, "CH1", 0));
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.GetMarkerSearchNotchStatistics(vi, M1, 1, false, out report));
    Assert.Empty(report);
  }
}
