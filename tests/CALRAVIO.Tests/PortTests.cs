/*
 * Tests the per-channel port settings and the M131 device registry of the simulated instrument,
 * with a fresh session in each test. Port and port-pair terms are written on CH1 and read back,
 * and defaults are checked on CH1's untouched ports and on CH2. Refused calls are then shown to
 * leave that state as it was. The M131 tests map device serials to ports, pick a master from the
 * known serials, and read the summary and validation strings that list them; a reset empties this
 * registry.
 */
using Xunit;

/// <summary>
/// Port settings, impedance transformation and the M131 port extension devices.
/// </summary>
public class PortTests {
  [Fact]
  public void PortSettingsAreKeptPerChannelPortAndPair() {
    using var o = new Open();
    uint vi = o.Vi;
    // OTHER takes the relative permittivity given, here 3.5.
    Open.Ok(CALRAVIO.SetPowerControlDielectric(vi, "CH1", (uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_OTHER, 3.5));
    Open.Ok(CALRAVIO.SetHoldConditionRfForOnePort(vi, "CH1", 1));
    Open.Ok(CALRAVIO.SetHighFidelity(vi, "CH1", 1));
    Open.Ok(CALRAVIO.SetImpedanceTransformationEnabled(vi, "CH1", 1));
    Open.Ok(CALRAVIO.SetImpedanceTransformationType(vi, "CH1", (short)CALRAVIO.VAL_RENDALOR_VNA_IMPEDANCE_PORTPAIR));
    Open.Ok(CALRAVIO.SetImpedanceTransformationResistiveTerm(vi, "CH1", 2, 75));
    Open.Ok(CALRAVIO.SetImpedanceTransformationReactiveTerm(vi, "CH1", 3, -12.5));
    // (2, 1) and (1, 2) name the same pair; (3, 4) is another.
    Open.Ok(CALRAVIO.SetImpedanceTransformationPortPairDifferentialModeResistiveTerm(vi, "CH1", 2, 1, 90));
    Open.Ok(CALRAVIO.SetImpedanceTransformationPortPairCommonModeReactiveTerm(vi, "CH1", 3, 4, 7));

    Open.Ok(CALRAVIO.GetPowerControlDielectric(vi, "CH1", out uint type, out double er));
    Assert.Equal((uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_OTHER, type);
    Assert.Equal(3.5, er);
    Open.Ok(CALRAVIO.GetHoldConditionRfForOnePort(vi, "CH1", out ushort hold));
    Open.Ok(CALRAVIO.GetHighFidelity(vi, "CH1", out ushort fidelity));
    Open.Ok(CALRAVIO.GetImpedanceTransformationEnabled(vi, "CH1", out ushort enabled));
    Open.Ok(CALRAVIO.GetImpedanceTransformationType(vi, "CH1", out short impedance));
    // The three flags are compared as ints, each 1.
    Assert.Equal(new[] { 1, 1, 1 }, new int[] { hold, fidelity, enabled });
    Assert.Equal(CALRAVIO.VAL_RENDALOR_VNA_IMPEDANCE_PORTPAIR, impedance);
    Open.Ok(CALRAVIO.GetImpedanceTransformationResistiveTerm(vi, "CH1", 2, out double r2));
    Open.Ok(CALRAVIO.GetImpedanceTransformationResistiveTerm(vi, "CH1", 3, out double r3));
    Open.Ok(CALRAVIO.GetImpedanceTransformationReactiveTerm(vi, "CH1", 3, out double x3));
    Open.Ok(CALRAVIO.GetImpedanceTransformationReactiveTerm(vi, "CH1", 2, out double x2));
    // Port 3 keeps the 50 default resistive term and port 2 the 0 reactive term, so setting one
    // term of a port leaves its other term as it was.
    Assert.Equal(new[] { 75, 50, -12.5, 0 }, new[] { r2, r3, x3, x2 });
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairDifferentialModeResistiveTerm(vi, "CH1", 1, 2, out double d12));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairDifferentialModeResistiveTerm(vi, "CH1", 3, 4, out double d34));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairCommonModeReactiveTerm(vi, "CH1", 4, 3, out double c43));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairCommonModeReactiveTerm(vi, "CH1", 1, 2, out double c12));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairCommonModeResistiveTerm(vi, "CH1", 1, 2, out double cr12));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairDifferentialModeReactiveTerm(vi, "CH1", 1, 2, out double dx12));
    // Defaults read here: 100 for the differential-mode resistive term of (3, 4), 25 for the
    // common-mode resistive term, and 0 for each reactive term left unset.
    Assert.Equal(new[] { 90, 100, 7, 0, 25, 0.0 }, new[] { d12, d34, c43, c12, cr12, dx12 });

    // Another channel keeps the defaults: AIR, hold and high fidelity off, transformation off per port.
    Open.Ok(CALRAVIO.GetPowerControlDielectric(vi, "CH2", out type, out _));
    Open.Ok(CALRAVIO.GetHighFidelity(vi, "CH2", out fidelity));
    Open.Ok(CALRAVIO.GetImpedanceTransformationType(vi, "CH2", out impedance));
    Open.Ok(CALRAVIO.GetImpedanceTransformationResistiveTerm(vi, "CH2", 2, out r2));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairDifferentialModeResistiveTerm(vi, "CH2", 1, 2, out d12));
    Assert.Equal((uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_AIR, type);
    Assert.Equal(0, fidelity);
    Assert.Equal(CALRAVIO.VAL_RENDALOR_VNA_IMPEDANCE_PORT, impedance);
    Assert.Equal(new[] { 50, 100.0 }, new[] { r2, d12 });
  }

  [Fact]
  public void M131DevicesGetPortsAndAMasterAndTheInfoListsThem() {
    using var o = new Open();
    uint vi = o.Vi;
    // A new session starts with no devices.
    Open.Ok(CALRAVIO.M131GetConnectedDevices(vi, out uint count));
    Assert.Equal(0u, count);
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN-B", 5));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN-A", 9));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN-A", 6));  // moves SN-A: still two devices
    Open.Ok(CALRAVIO.M131SetConfigMaster(vi, "SN-B"));

    // The repeated define of SN-A replaced its port rather than adding a device.
    Open.Ok(CALRAVIO.M131GetConnectedDevices(vi, out count));
    Assert.Equal(2u, count);
    Open.Ok(CALRAVIO.M131GetDefinePort(vi, "SN-A", out uint port));
    Assert.Equal(6u, port);
    Open.Ok(CALRAVIO.M131GetConfigMaster(vi, out string master));
    Assert.Equal("SN-B", master);
    Open.Ok(CALRAVIO.M131GetConfigInfo(vi, out string info));
    // After the master, devices are listed by serial, not in definition order: SN-A comes first
    // though SN-B was defined first. Entries are joined by "; ".
    Assert.Equal("Master: SN-B; SN-A: port 6; SN-B: port 5", info);

    // A reset drops the devices and the master.
    Open.Ok(CALRAVIO.reset(vi));
    Open.Ok(CALRAVIO.M131GetConnectedDevices(vi, out count));
    Open.Ok(CALRAVIO.M131GetConfigInfo(vi, out info));
    Assert.Equal(0u, count);
    Assert.Equal("Master: none", info);
  }

  [Fact]
  public void M131ValidationReportsRepeatedAndTestPortsThenOk() {
    using var o = new Open();
    uint vi = o.Vi;
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN1", 5));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN2", 5));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN3", 3));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN4", 6));
    Open.Ok(CALRAVIO.M131DefinePortValidate(vi, out string report));
    // SN3 on port 3 is reported because port 3 is a test port, and SN1 and SN2 share port 5. SN4,
    // alone on port 6, draws no finding.
    Assert.Equal("Port 3 is a test port (SN3); Port 5 repeated (SN1, SN2)", report);

    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN2", 7));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN3", 8));
    Open.Ok(CALRAVIO.M131DefinePortValidate(vi, out report));
    // Moving SN2 to 7 and SN3 to 8 clears both findings, leaving just "OK".
    Assert.Equal("OK", report);
  }

  [Fact]
  public void PortArgumentsOutsideTheTestPortsAndBadValuesAreRefused() {
    using var o = new Open();
    uint vi = o.Vi;
    int bad = CALRAVIO.ERROR_INVALID_VALUE;
    // Port arguments must be test ports 1..4, so 0 and 5 are refused, as is a pair that names one
    // port twice.
    Assert.Equal(bad, CALRAVIO.SetImpedanceTransformationResistiveTerm(vi, "CH1", 0, 60));
    Assert.Equal(bad, CALRAVIO.GetImpedanceTransformationReactiveTerm(vi, "CH1", 5, out _));
    Assert.Equal(bad, CALRAVIO.SetImpedanceTransformationPortPairDifferentialModeResistiveTerm(vi, "CH1", 2, 2, 60));
    Assert.Equal(bad, CALRAVIO.SetImpedanceTransformationPortPairCommonModeReactiveTerm(vi, "CH1", 1, 5, 1));
    Assert.Equal(bad, CALRAVIO.GetImpedanceTransformationPortPairCommonModeResistiveTerm(vi, "CH1", 0, 1, out _));
    // 2 is not an impedance transformation type.
    Assert.Equal(bad, CALRAVIO.SetImpedanceTransformationType(vi, "CH1", 2));
    Assert.Equal(bad, CALRAVIO.SetPowerControlDielectric(vi, "CH1", (uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_OTHER + 1, 2));
    // OTHER needs a relative permittivity of at least 1; the other types ignore the value.
    Assert.Equal(bad, CALRAVIO.SetPowerControlDielectric(vi, "CH1", (uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_OTHER, 0.5));
    // TEFLON ignores the 0 given as permittivity, so it is accepted.
    Open.Ok(CALRAVIO.SetPowerControlDielectric(vi, "CH1", (uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_TEFLON, 0));
    // Refused calls change nothing.
    Open.Ok(CALRAVIO.GetImpedanceTransformationType(vi, "CH1", out short type));
    Open.Ok(CALRAVIO.GetImpedanceTransformationPortPairDifferentialModeResistiveTerm(vi, "CH1", 1, 2, out double d12));
    // PORT is CH1's default type and 100 its default differential-mode resistive term.
    Assert.Equal(CALRAVIO.VAL_RENDALOR_VNA_IMPEDANCE_PORT, type);
    Assert.Equal(100, d12);
    // These calls are channel-level.
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.SetHighFidelity(vi, "CH1:MEAS1", 1));
  }

  [Fact]
  public void M131RefusesUnknownSerialsAndHasNoMasterUntilOneIsSet() {
    using var o = new Open();
    uint vi = o.Vi;
    int bad = CALRAVIO.ERROR_INVALID_VALUE;
    // With no master set, the getter fails with instrument status and gives an empty string.
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.M131GetConfigMaster(vi, out string master));
    Assert.Equal("", master);
    // A master must be a serial already given a port, and none exist yet.
    Assert.Equal(bad, CALRAVIO.M131SetConfigMaster(vi, "SN1"));
    // An empty serial and port 0 are refused.
    Assert.Equal(bad, CALRAVIO.M131SetDefinePort(vi, "", 5));
    Assert.Equal(bad, CALRAVIO.M131SetDefinePort(vi, "SN1", 0));
    Open.Ok(CALRAVIO.M131SetDefinePort(vi, "SN1", 5));
    Assert.Equal(bad, CALRAVIO.M131GetDefinePort(vi, "SN9", out _));
    // SN9 was never defined, so it cannot become master, and the master stays unset.
    Assert.Equal(bad, CALRAVIO.M131SetConfigMaster(vi, "SN9"));
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.M131GetConfigMaster(vi, out master));
    Open.Ok(CALRAVIO.M131GetConnectedDevices(vi, out uint count));
    // Only the accepted define of SN1 counted; the refused calls added no device.
    Assert.Equal(1u, count);
  }
}
