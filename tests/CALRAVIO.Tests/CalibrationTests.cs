/*
 * Tests of the calibration API on a simulated session, each test creating its own Open in a using
 * declaration and taking its handle from o.Vi. The small helpers wrap setup, start, end and
 * standard storage. The tests drive a calibration through setup, start, stored standards and end,
 * and check the status code of every call against the expected success or error. Along the way
 * they pin down which standards each calibration type needs, how kit files are parsed, how AutoCal
 * hands out connections, and how hybrid calibrations join per-port files.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Calibration: setup, kit files, thrus, manual, AutoCal / SmartCal and hybrid calibrations.
/// </summary>
public class CalibrationTests {
  /// <summary>
  /// Status is the error these tests expect when a call is made in the wrong state; Invalid is the
  /// one they expect for a bad argument.
  /// </summary>
  static readonly int Status = CALRAVIO.ERROR_INSTRUMENT_STATUS, Invalid = CALRAVIO.ERROR_INVALID_VALUE;
  static readonly int Short = CALRAVIO.VAL_RENDALOR_VNA_CALDATA_SHORT, OpenStd = CALRAVIO.VAL_RENDALOR_VNA_CALDATA_OPEN,
      Load = CALRAVIO.VAL_RENDALOR_VNA_CALDATA_LOAD, Thru = CALRAVIO.VAL_RENDALOR_VNA_CALDATA_THRU;
  static readonly int Full1 = CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLONEPORT,
      Full2 = CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT, Full3 = CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT;
  static readonly uint Solt = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLT,
      AutoCal = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_METHOD_TRADITIONAL_AUTOCAL,
      Coax = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_COAXIAL;

  /// <summary>
  /// Turns the listed port numbers into the four on/off flags SetupCalibration takes, so Setup(vi,
  /// ch, Full2, Solt, 1, 2) passes 1, 1, 0, 0, always with the coaxial line type.
  /// </summary>
  static void Setup(uint vi, string ch, int type, uint method, params int[] ports) {
    // A port counts as used when it appears anywhere in ports; a port outside 1 to 4 is silently
    // ignored.
    ushort Use(int p) => (ushort)(Array.IndexOf(ports, p) >= 0 ? 1 : 0);
    Open.Ok(CALRAVIO.SetupCalibration(vi, ch, Use(1), Use(2), Use(3), Use(4), (uint)type, method, Coax));
  }

  static int Start(uint vi, string ch) {
    return CALRAVIO.StartCalibration(vi, ch);
  }

  static int End(uint vi, string ch) {
    return CALRAVIO.EndCalibration(vi, ch);
  }

  /// <summary>
  /// Source and destination are equal for a reflection standard (SHORT, OPEN, LOAD) and differ for
  /// a THRU; the checks in the store test depend on this.
  /// </summary>
  static int Store(uint vi, string ch, int src, int dst, int type) {
    return CALRAVIO.CalStoreData(vi, ch, src, dst, (uint)type);
  }

  /// <summary>
  /// Stores SHORT, then OPEN, then LOAD on each port given, three calls per port, each with source
  /// equal to destination.
  /// </summary>
  static void Sol(uint vi, string ch, params int[] ports) {
    foreach (int p in ports)
      foreach (int t in new[] { Short, OpenStd, Load }) Open.Ok(Store(vi, ch, p, p, t));
  }

  static ushort Active(uint vi, string ch) {
    Open.Ok(CALRAVIO.GetCalActive(vi, ch, out ushort active));
    return active;
  }

  static ushort CalStatus(uint vi, string ch) {
    Open.Ok(CALRAVIO.GetCalStatus(vi, ch, out ushort status));
    return status;
  }

  [Fact]
  public void ManualTwoPortCalibrationRunsFromSetupToCorrectionOn() {
    using var o = new Open();
    uint vi = o.Vi, correction = (uint)CALRAVIO.ATTR_CHANNEL_CORRECTION;
    // Sweep time: 201 points x (ceil(1e6 / 1 kHz) + 2 x 1 trace) us, x 2 ports when corrected.
    double ms = 201 * (Math.Ceiling(1e6 / 1e3) + 2) / 1000;
    // Worked numbers: 201 x (1000 + 2) / 1000 = 201.402 ms, so timeout is 202 ms and the corrected
    // sweep gets ceil(402.804) = 403 ms.
    int timeout = (int)Math.Ceiling(ms), maxTime = CALRAVIO.ERROR_MAX_TIME_EXCEEDED;
    // With no finished calibration, neither the calibration status nor the correction attribute
    // can be turned on.
    Assert.Equal(Status, CALRAVIO.SetCalStatus(vi, "CH1", 1));
    Assert.Equal(Status, CALRAVIO.SetAttributeViBoolean(vi, "CH1", correction, 1));
    Setup(vi, "CH1", Full2, Solt, 1, 2);
    // The manual setup keeps the type and ports and sets method and line.
    uint solr = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLR, guide = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_WAVEGUIDE;
    // Type Full2 and ports 1 and 2 from Setup survive; only method and line change to SOLR and
    // waveguide.
    Open.Ok(CALRAVIO.SetupManualCalibration(vi, "CH1", solr, guide));
    Open.Ok(CALRAVIO.GetCalibrationType(vi, "CH1", out uint type));
    Open.Ok(CALRAVIO.GetCalibrationMethod(vi, "CH1", out uint method));
    Open.Ok(CALRAVIO.GetCalibrationLine(vi, "CH1", out uint line));
    Assert.Equal(((uint)Full2, solr, guide), (type, method, line));

    Open.Ok(Start(vi, "CH1"));
    Assert.Equal(1, Active(vi, "CH1"));
    // A self test is refused while a calibration is open.
    Assert.Equal(Status, CALRAVIO.self_test(vi, out short _, out string _));
    Sol(vi, "CH1", 1);
    Open.Ok(Store(vi, "CH1", 2, 2, OpenStd));
    Open.Ok(Store(vi, "CH1", 2, 2, Load));
    Open.Ok(Store(vi, "CH1", 2, 1, Thru));
    Assert.Equal(Status, End(vi, "CH1"));  // SHORT on port 2 is missing
    // A failed End leaves the calibration open, so the missing standard can still be stored and
    // End retried.
    Assert.Equal(1, Active(vi, "CH1"));
    Open.Ok(Store(vi, "CH1", 2, 2, Short));
    Open.Ok(End(vi, "CH1"));
    Open.Ok(CALRAVIO.GetAttributeViBoolean(vi, "CH1", correction, out ushort on));
    Assert.Equal((0, 1, 1), (Active(vi, "CH1"), CalStatus(vi, "CH1"), on));
    // Correction doubles the sweep time, so the 202 ms that fits an uncorrected sweep now runs
    // out.
    Assert.Equal(maxTime, CALRAVIO.ChannelTriggerSweep(vi, "CH1", timeout));
    Open.Ok(CALRAVIO.ChannelTriggerSweep(vi, "CH1", (int)Math.Ceiling(2 * ms)));
    // Turning the calibration status off also clears the correction attribute, and the sweep fits
    // the short timeout again.
    Open.Ok(CALRAVIO.SetCalStatus(vi, "CH1", 0));
    Open.Ok(CALRAVIO.GetAttributeViBoolean(vi, "CH1", correction, out on));
    Assert.Equal(0, on);
    Open.Ok(CALRAVIO.ChannelTriggerSweep(vi, "CH1", timeout));
    Open.Ok(CALRAVIO.SetCalStatus(vi, "CH1", 1));

    // An abort drops the open calibration and keeps the completed one.
    Open.Ok(Start(vi, "CH1"));
    Open.Ok(Store(vi, "CH1", 1, 1, Short));
    Open.Ok(CALRAVIO.AbortCalibration(vi, "CH1"));
    Assert.Equal(0, Active(vi, "CH1"));
    Assert.Equal(1, CalStatus(vi, "CH1"));
    // After the abort nothing is open, so End has nothing to finish.
    Assert.Equal(Status, End(vi, "CH1"));
  }

  [Fact]
  public void SetupFitsPortsToTheTypeAndTheTypeDecidesTheStandards() {
    using var o = new Open();
    uint vi = o.Vi, full2 = (uint)Full2;
    // Full2 needs exactly two ports: three flagged ports fail here, and a single one fails on the
    // next line.
    Assert.Equal(Invalid, CALRAVIO.SetupCalibration(vi, "CH1", 1, 1, 1, 0, full2, Solt, Coax));
    Assert.Equal(Invalid, CALRAVIO.SetupCalibration(vi, "CH1", 0, 0, 1, 0, full2, Solt, Coax));
    Assert.Equal(Invalid, CALRAVIO.SetupCalibration(vi, "CH1", 1, 1, 0, 0, 99, Solt, Coax));
    Assert.Equal(Invalid, CALRAVIO.SetupManualCalibration(vi, "CH1", Solt, 99));

    // RESPONSEONEPORT: any one standard on its port.
    Setup(vi, "CH1", CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSEONEPORT, Solt, 3);
    Open.Ok(Start(vi, "CH1"));
    // The standard lands on port 1, which is not the set-up port 3, so End still finds the
    // calibration incomplete.
    Open.Ok(Store(vi, "CH1", 1, 1, Load));
    Assert.Equal(Status, End(vi, "CH1"));
    Open.Ok(Store(vi, "CH1", 3, 3, Load));
    Open.Ok(End(vi, "CH1"));
    // Transmission: only the thru.
    Setup(vi, "CH1", CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_TYPE_TFRFORWARDPATH, Solt, 2, 4);
    Open.Ok(Start(vi, "CH1"));
    // End with nothing stored fails; a thru from port 4 to port 2 alone completes it.
    Assert.Equal(Status, End(vi, "CH1"));
    Open.Ok(Store(vi, "CH1", 4, 2, Thru));
    Open.Ok(End(vi, "CH1"));
    // Reflection on both ports: SHORT, OPEN and LOAD on each, no thru.
    Setup(vi, "CH1", CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_TYPE_REFLECTIONBOTHPORT, Solt, 1, 3);
    Open.Ok(Start(vi, "CH1"));
    Sol(vi, "CH1", 1);
    Assert.Equal(Status, End(vi, "CH1"));
    Sol(vi, "CH1", 3);
    Open.Ok(End(vi, "CH1"));

    // While a calibration is open the setup stays and no other starts.
    Open.Ok(Start(vi, "CH1"));
    // An open calibration blocks a new setup, manual setup, start or hybrid start until it ends or
    // is aborted.
    Assert.Equal(Status, CALRAVIO.SetupCalibration(vi, "CH1", 1, 1, 0, 0, full2, Solt, Coax));
    Assert.Equal(Status, CALRAVIO.SetupManualCalibration(vi, "CH1", Solt, Coax));
    Assert.Equal(Status, Start(vi, "CH1"));
    Assert.Equal(Status, CALRAVIO.BeginHybridCalFull4FromFull1(vi, "CH1"));
  }

  [Fact]
  public void CalStoreDataTakesValidStandardsOfAnOpenManualCalibrationOnly() {
    using var o = new Open();
    uint vi = o.Vi;
    // Storing needs an open calibration.
    Assert.Equal(Status, Store(vi, "CH1", 1, 1, Short));
    Open.Ok(Start(vi, "CH1"));
    // Rejected: port 0, port 5, standard code 7, a SHORT across two ports, and a THRU on a single
    // port.
    Assert.Equal(Invalid, Store(vi, "CH1", 0, 0, Short));
    Assert.Equal(Invalid, Store(vi, "CH1", 5, 1, Thru));
    Assert.Equal(Invalid, Store(vi, "CH1", 1, 1, 7));
    Assert.Equal(Invalid, Store(vi, "CH1", 1, 2, Short));
    Assert.Equal(Invalid, Store(vi, "CH1", 1, 1, Thru));
    Open.Ok(CALRAVIO.AbortCalibration(vi, "CH1"));
    // The AutoCal method does not take manually stored standards even while a calibration is open.
    Setup(vi, "CH1", Full2, AutoCal, 1, 2);
    Open.Ok(Start(vi, "CH1"));
    Assert.Equal(Status, Store(vi, "CH1", 1, 1, Short));
  }

  [Fact]
  public void CalKitFilesAreReadFromDisk() {
    using var o = new Open();
    uint vi = o.Vi, ccf = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALKIT_TYPE_CCF, s1pType = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALKIT_TYPE_S1P;
    // Every kit file lives in a fresh temporary directory that the finally block removes; Write
    // overwrites a file that already has the same name.
    string dir = Directory.CreateTempSubdirectory("calravio").FullName;
    string Write(string name, string text) {
      string path = Path.Combine(dir, name);
      File.WriteAllText(path, text);
      return path;
    }
    try {
      // The blank line and the Label key are skipped; the Connector value picks the connector id.
      string n = Write("n.ccf", "Label=N kit\n\nConnector=NCONN_MALE\n");
      // Spaces around '=' and CRLF line ends are accepted as well.
      string user = Write("u.ccf", "Connector = USERDEFINED3_FEMALE\r\nDescription=mine\r\n");
      // Lines starting with '!' and trailing '!' text are comments, the '#' line gives units and
      // format, and each data row holds frequency, magnitude and angle.
      string s1p = Write("open.s1p", "! open standard\n# GHz S MA R 50\n1 1.0 -10\n2 0.99 -20 ! second\n");
      string missing = Path.Combine(dir, "missing.ccf");

      Open.Ok(CALRAVIO.GetCalKitConnectorId(vi, n, out uint id));
      Assert.Equal(CALRAVIO.VAL_RENDALOR_VNA_CALKIT_NCONN_MALE, (int)id);
      Open.Ok(CALRAVIO.LoadCalKit(vi, "CH1", n, 2));
      Open.Ok(CALRAVIO.GetManualCalKit(vi, "CH1", 2, out uint kit, out uint _));
      Assert.Equal(CALRAVIO.VAL_RENDALOR_VNA_CALKIT_NCONN_MALE, (int)kit);

      // A USERDEFINED kit can be chosen once LoadCalibrationKit filled its slot, on that channel.
      uint u3 = (uint)CALRAVIO.VAL_RENDALOR_VNA_CALKIT_USERDEFINED3_FEMALE;
      Assert.Equal(Invalid, CALRAVIO.SetManualCalKit(vi, "CH1", 1, u3, 0));
      // A USERDEFINED connector file is refused by LoadCalKit and accepted only through
      // LoadCalibrationKit, which fills the slot.
      Assert.Equal(Invalid, CALRAVIO.LoadCalKit(vi, "CH1", user, 1));
      Open.Ok(CALRAVIO.LoadCalibrationKit(vi, "CH1", user, "Mine", ccf, Coax, Solt));
      Open.Ok(CALRAVIO.SetManualCalKit(vi, "CH1", 1, u3, 1));
      Open.Ok(CALRAVIO.GetManualCalKit(vi, "CH1", 1, out kit, out uint bbLoad));
      Assert.Equal((u3, 1u), (kit, bbLoad));
      // The filled slot belongs to CH1, so CH2 cannot choose it; 9999 is not a kit id.
      Assert.Equal(Invalid, CALRAVIO.SetManualCalKit(vi, "CH2", 1, u3, 0));
      Assert.Equal(Invalid, CALRAVIO.SetManualCalKit(vi, "CH1", 1, 9999, 0));

      Open.Ok(CALRAVIO.LoadS1PKit(vi, "CH1", s1p, 1, (uint)OpenStd));
      Open.Ok(CALRAVIO.LoadCalibrationKit(vi, "CH1", s1p, "Open", s1pType, Coax, Solt));
      // An S1P file serves as a one-port standard, so THRU is refused.
      Assert.Equal(Invalid, CALRAVIO.LoadS1PKit(vi, "CH1", s1p, 1, (uint)Thru));

      int notFound = CALRAVIO.ERROR_FILE_NOT_FOUND, bad = CALRAVIO.ERROR_INVALID_FILE_FORMAT;
      Assert.Equal(notFound, CALRAVIO.GetCalKitConnectorId(vi, missing, out id));
      Assert.Equal(notFound, CALRAVIO.LoadCalKit(vi, "CH1", missing, 1));
      Assert.Equal(notFound, CALRAVIO.LoadS1PKit(vi, "CH1", missing, 1, (uint)Short));
      Assert.Equal(notFound, CALRAVIO.LoadCalibrationKit(vi, "CH1", missing, "X", ccf, Coax, Solt));
      // Rejected files: one with no Connector key, one with an unknown connector, and one with no
      // '='.
      foreach (string text in new[] { "Label=none\n", "Connector=BNC_MALE\n", "Connector NCONN_MALE\n" })
        Assert.Equal(bad, CALRAVIO.GetCalKitConnectorId(vi, Write("bad.ccf", text), out id));
      // An S1P file given as CCF type does not parse.
      Assert.Equal(bad, CALRAVIO.LoadCalibrationKit(vi, "CH1", s1p, "X", ccf, Coax, Solt));
      // Rejected S1P files: a Y-parameter option line, a row missing its third value, data with no
      // option line, and an option line with no data.
      foreach (string text in new[] { "# GHz Y MA R 50\n1 1 0\n", "# MHz S RI R 50\n1 0.5\n", "1 0.5 0\n", "# Hz S DB R 50\n" })
        Assert.Equal(bad, CALRAVIO.LoadS1PKit(vi, "CH1", Write("bad.s1p", text), 1, (uint)Load));
    } finally {
      Directory.Delete(dir, true);
    }
  }

  [Fact]
  public void ThruSettingsAdditionalThrusAndSelectedPorts() {
    using var o = new Open();
    uint vi = o.Vi;
    // Thrus are kept per (source, destination); a pair never set is a flush 50 ohm thru.
    Open.Ok(CALRAVIO.SetThru(vi, "CH1", 1, 2, 0.02, 75, 0.3, 5e9));
    Open.Ok(CALRAVIO.GetThru(vi, "CH1", 1, 2, out double length, out double z, out double loss, out double f));
    Assert.Equal((0.02, 75.0, 0.3, 5e9), (length, z, loss, f));
    Open.Ok(CALRAVIO.GetThru(vi, "CH1", 2, 1, out length, out z, out loss, out f));
    // The defaults read back are length 0, 50 ohm, loss 0 and frequency 1 GHz.
    Assert.Equal((0.0, 50.0, 0.0, 1e9), (length, z, loss, f));
    // A thru needs two different ports and a nonzero impedance.
    Assert.Equal(Invalid, CALRAVIO.SetThru(vi, "CH1", 1, 1, 0, 50, 0, 1e9));
    Assert.Equal(Invalid, CALRAVIO.SetThru(vi, "CH1", 1, 2, 0, 0, 0, 1e9));
    Open.Ok(CALRAVIO.SetReciprocalThru(vi, "CH1", 2, 3, 1));
    Open.Ok(CALRAVIO.GetReciprocalThru(vi, "CH1", 2, 3, out ushort r23));
    Open.Ok(CALRAVIO.GetReciprocalThru(vi, "CH1", 3, 2, out ushort r32));
    // The reciprocal flag is stored per ordered pair, so setting (2, 3) leaves (3, 2) at 0.
    Assert.Equal((1, 0), (r23, r32));

    // Port p sets bit p - 1 of the mask: ports 1 and 3 give 1 + 4 = 5.
    Open.Ok(CALRAVIO.AddSelectedPort(vi, 1, 0, out ushort ports));
    Open.Ok(CALRAVIO.AddSelectedPort(vi, 3, ports, out ports));
    Assert.Equal((1 << 0) | (1 << 2), ports);
    Assert.Equal(Invalid, CALRAVIO.AddSelectedPort(vi, 0, ports, out ports));
    Assert.Equal(Invalid, CALRAVIO.AddSelectedPort(vi, 5, ports, out ports));

    // An additional thru joins the thrus a multi-port calibration of its ports needs.
    Assert.Equal(Invalid, CALRAVIO.SetAdditionalThru(vi, "CH1", 2, 2));
    // The pair must join two different ports, so (2, 2) was refused above.
    Open.Ok(CALRAVIO.SetAdditionalThru(vi, "CH1", 3, 2));
    Setup(vi, "CH1", Full3, Solt, 1, 2, 3);
    Open.Ok(Start(vi, "CH1"));
    Sol(vi, "CH1", 1, 2, 3);
    Open.Ok(Store(vi, "CH1", 1, 2, Thru));
    Open.Ok(Store(vi, "CH1", 3, 1, Thru));
    // Thrus 1-2 and 3-1 alone do not complete Full3 while the additional 3-2 thru is set.
    Assert.Equal(Status, End(vi, "CH1"));
    // Stored from 2 to 3, this thru satisfies the additional thru that was set as (3, 2).
    Open.Ok(Store(vi, "CH1", 2, 3, Thru));
    Open.Ok(End(vi, "CH1"));
  }

  /// <summary>
  /// Returns (end flag, first port, second port) of the next connection AutoCal hands out.
  /// </summary>
  static (ushort, ushort, ushort) Next(uint vi, string ch) {
    Open.Ok(CALRAVIO.ResumeAutoCalCalibration(vi, ch, out ushort end, out ushort a, out ushort b));
    return (end, a, b);
  }

  [Fact]
  public void AutoCalHandsOutTheConnectionsInTurn() {
    using var o = new Open();
    uint vi = o.Vi;
    Setup(vi, "CH1", Full3, AutoCal, 1, 2, 3);
    // Beginning fails while no AutoCal device is set.
    Assert.Equal(Status, CALRAVIO.BeginAutoCalCalibration(vi, "CH1", out ushort end, out ushort a, out ushort b));
    Open.Ok(CALRAVIO.SetAutoCalDevice(vi, "CH1", "COM3", "unit.xml", 1, 2, 0, 1));
    Open.Ok(CALRAVIO.GetAutoCalDevice(vi, "CH1", "COM3", "unit.xml", out ushort left, out ushort right, out ushort _, out ushort sense));
    Assert.Equal((1, 2, 1), (left, right, sense));
    // A device is looked up by its port name as well, so COM4 finds none.
    Assert.Equal(Invalid, CALRAVIO.GetAutoCalDevice(vi, "CH1", "COM4", "unit.xml", out left, out right, out _, out sense));

    // Without a connection list: the first used port with each other one.
    Open.Ok(CALRAVIO.BeginAutoCalCalibration(vi, "CH1", out end, out a, out b));
    Assert.Equal((0, 1, 2), (end, a, b));
    // Ending before every connection is handed out fails and reports end = 0.
    Assert.Equal(Status, CALRAVIO.EndAutoCalCalibration(vi, "CH1", out end));
    Assert.Equal(0, end);
    Assert.Equal((0, 1, 3), Next(vi, "CH1"));
    // After pairs 1-2 and 1-3, the third call reports the end with ports 0, 0.
    Assert.Equal((1, 0, 0), Next(vi, "CH1"));
    Open.Ok(CALRAVIO.EndAutoCalCalibration(vi, "CH1", out end));
    Assert.Equal((1, 0, 1), (end, Active(vi, "CH1"), CalStatus(vi, "CH1")));

    // A SmartCal device also serves; the list (reset by resetAccumulation) gives the connections.
    Setup(vi, "CH2", Full2, (uint)CALRAVIO.VAL_RENDALOR_VNA_CALIBRATION_METHOD_AUTOBOT_AUTOCAL, 3, 4);
    ushort two = (ushort)CALRAVIO.VAL_RENDALOR_VNA_SMARTCAL_2PORT, one = (ushort)Full1;
    // 3 is not a SmartCal count, and a two-port device cannot use port 3 twice.
    Assert.Equal(Invalid, CALRAVIO.SetSmartCalDevice(vi, "CH2", 3, 1, 2, 3, 0, 0));
    Assert.Equal(Invalid, CALRAVIO.SetSmartCalDevice(vi, "CH2", two, 3, 3, 0, 0, 0));
    Open.Ok(CALRAVIO.SetSmartCalDevice(vi, "CH2", two, 3, 4, 0, 0, 1));
    Open.Ok(CALRAVIO.GetSmartCalDevice(vi, "CH2", out ushort count, out a, out b, out ushort _, out ushort _, out sense));
    Assert.Equal((two, 3, 4, 1), (count, a, b, sense));
    Open.Ok(CALRAVIO.AddOnePortConnection(vi, "CH2", one, 1, 0));
    // The trailing 1 resets the list, dropping the port 1 entry; the list becomes (4, 3) and then
    // the one-port entry on port 2, handed out as (2, 2).
    Open.Ok(CALRAVIO.AddTwoPortConnection(vi, "CH2", (ushort)Full2, 4, 3, 1));
    Open.Ok(CALRAVIO.AddOnePortConnection(vi, "CH2", one, 2, 0));
    // A two-port connection may not carry the one-port type, and a three-port one may not repeat
    // port 1.
    Assert.Equal(Invalid, CALRAVIO.AddTwoPortConnection(vi, "CH2", one, 1, 2, 0));
    Assert.Equal(Invalid, CALRAVIO.AddThreePortConnection(vi, "CH2", (ushort)Full3, 1, 1, 2, 0));
    Open.Ok(CALRAVIO.BeginAutoCalCalibration(vi, "CH2", out end, out a, out b));
    Assert.Equal((0, 4, 3), (end, a, b));
    Assert.Equal((0, 2, 2), Next(vi, "CH2"));
    Assert.Equal((1, 0, 0), Next(vi, "CH2"));
    // The plain EndCalibration also ends an AutoCal calibration once all of its connections are
    // done.
    Open.Ok(End(vi, "CH2"));

    // A device alone is not enough: the method must be an AutoCal one.
    Open.Ok(CALRAVIO.SetupManualCalibration(vi, "CH2", Solt, Coax));
    // After switching CH2 to manual SOLT, both AutoCal calls fail although the device is still
    // set.
    Assert.Equal(Status, CALRAVIO.BeginAutoCalCalibration(vi, "CH2", out end, out a, out b));
    Assert.Equal(Status, CALRAVIO.ResumeAutoCalCalibration(vi, "CH2", out end, out a, out b));
  }

  [Fact]
  public void HybridCalibrationJoinsTheFilesAndGivesTheirNamesBack() {
    using var o = new Open();
    uint vi = o.Vi;
    Open.Ok(CALRAVIO.SetHybridCalFile(vi, "CH1", 1, "port1.cal"));
    Open.Ok(CALRAVIO.SetHybridCalFile(vi, "CH1", 2, "port2.cal"));
    Open.Ok(CALRAVIO.GetHybridCalFile(vi, "CH1", 1, 64, out string name));
    Assert.Equal("port1.cal", name);
    // A buffer of 4 holds three characters plus the terminator.
    Open.Ok(CALRAVIO.GetHybridCalFile(vi, "CH1", 2, 4, out name));
    Assert.Equal("por", name);  // cut to the buffer, terminator included
    Open.Ok(CALRAVIO.SetHybridCalFile(vi, "CH1", 2, "Messung_ä.cal"));
    Open.Ok(CALRAVIO.GetHybridCalFile(vi, "CH1", 2, 64, out name));
    Assert.Equal("Messung_ä.cal", name);  // non-ASCII text comes back as it went in
    // A port with no file reads back as empty.
    Open.Ok(CALRAVIO.GetHybridCalFile(vi, "CH1", 3, 64, out name));
    Assert.Equal("", name);
    // Hybrid ports run from 1 to 4, and an empty file name is refused.
    Assert.Equal(Invalid, CALRAVIO.SetHybridCalFile(vi, "CH1", 5, "x.cal"));
    Assert.Equal(Invalid, CALRAVIO.SetHybridCalFile(vi, "CH1", 1, ""));

    Assert.Equal(Status, CALRAVIO.BeginHybridCalFull3(vi, "CH1", 1, 2, 3));  // no file 3
    Open.Ok(CALRAVIO.SetHybridCalFile(vi, "CH1", 3, "port3.cal"));
    // Active and reciprocal flags are stored per unordered pair: (3, 1) is read back as (1, 3),
    // and (2, 1) as (1, 2).
    Open.Ok(CALRAVIO.SetHybridThruLineActive(vi, "CH1", 3, 1, 0));
    Open.Ok(CALRAVIO.SetHybridThruLineUseReciprocal(vi, "CH1", 2, 1, 1));
    Open.Ok(CALRAVIO.GetHybridThruLineActive(vi, "CH1", 1, 3, out ushort active));
    Open.Ok(CALRAVIO.GetHybridThruLineUseReciprocal(vi, "CH1", 1, 2, out ushort reciprocal));
    Assert.Equal((0, 1), (active, reciprocal));
    // Thru data is refused while no hybrid calibration is open.
    Assert.Equal(Status, CALRAVIO.CollectHybridCalThruStandardData(vi, "CH1", 1, 2));

    // Full3 joins 1-2 and 1-3; the inactive 1-3 line is left out.
    Open.Ok(CALRAVIO.BeginHybridCalFull3(vi, "CH1", 1, 2, 3));
    Assert.Equal(1, Active(vi, "CH1"));
    // End fails until the one active thru, 1-2, is collected; a thru from a port to itself is
    // refused.
    Assert.Equal(Status, End(vi, "CH1"));
    Assert.Equal(Invalid, CALRAVIO.CollectHybridCalThruStandardData(vi, "CH1", 2, 2));
    Open.Ok(CALRAVIO.CollectHybridCalThruStandardData(vi, "CH1", 2, 1));
    Open.Ok(End(vi, "CH1"));
    Assert.Equal(1, CalStatus(vi, "CH1"));

    // Clearing restores the defaults: every line active and no reciprocal use.
    Open.Ok(CALRAVIO.ClearHybridThruLineActive(vi, "CH1"));
    Open.Ok(CALRAVIO.ClearHybridThruLineUseReciprocal(vi, "CH1"));
    Open.Ok(CALRAVIO.GetHybridThruLineActive(vi, "CH1", 1, 3, out active));
    Open.Ok(CALRAVIO.GetHybridThruLineUseReciprocal(vi, "CH1", 1, 2, out reciprocal));
    Assert.Equal((1, 0), (active, reciprocal));

    // Full4 from two full two-port files (1 and 2) joins the given pair; from Full1 needs four files.
    Open.Ok(CALRAVIO.BeginHybridCalFull4FromFull2(vi, "CH1", 2, 3));
    Open.Ok(CALRAVIO.CollectHybridCalThruStandardData(vi, "CH1", 3, 2));
    Open.Ok(End(vi, "CH1"));
    // Only three files are set, so Full4 from Full1 fails.
    Assert.Equal(Status, CALRAVIO.BeginHybridCalFull4FromFull1(vi, "CH1"));
    // ClearHybridCalFile empties every port's file, so even Full2 from ports 1 and 2 then fails.
    Open.Ok(CALRAVIO.ClearHybridCalFile(vi, "CH1"));
    Open.Ok(CALRAVIO.GetHybridCalFile(vi, "CH1", 1, 64, out name));
    Assert.Equal("", name);
    Assert.Equal(Status, CALRAVIO.BeginHybridCalFull2(vi, "CH1", 1, 2));
  }
}
