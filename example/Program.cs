using System;

/// <summary>
/// A short tour of CALRAVIO on the simulated instrument: open a session, read who answers, set a
/// channel up, show the text of a failed call, close.
/// </summary>
public static class Program {
  public static int Main() {
    int status = CALRAVIO.InitWithOptions("TCPIP0::localhost::inst0::INSTR", 1, 1, "Simulate=1", out uint vi);
    if (status != CALRAVIO.SUCCESS) {
      Console.WriteLine("InitWithOptions failed: " + status);
      return 1;
    }

    CALRAVIO.GetAttributeViString(vi, "", (uint)CALRAVIO.ATTR_INSTRUMENT_MODEL, 256, out string model);
    CALRAVIO.revision_query(vi, out string driverRev, out string instrRev);
    Console.WriteLine("Model " + model + ", driver " + driverRev + ", firmware " + instrRev);

    CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_START, 1e9);
    CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_STOP, 3e9);
    CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, 401);
    CALRAVIO.GetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_START, out double start);
    CALRAVIO.GetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_STOP, out double stop);
    CALRAVIO.GetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, out int points);
    Console.WriteLine("CH1: " + start + " Hz to " + stop + " Hz, " + points + " points");

    // Measure S21 on CH1, sweep once, and print three of its points in dB.
    CALRAVIO.ChannelMeasurementSetSParameter(vi, "CH1:MEAS1", 2, 1);
    CALRAVIO.ChannelTriggerSweep(vi, "CH1", 5000);
    double[] x = new double[points];
    float[] db = new float[points];
    CALRAVIO.ChannelMeasurementFetchX(vi, "CH1:MEAS1", x.Length, x, out int n);
    CALRAVIO.ChannelMeasurementFetchFormatted(vi, "CH1:MEAS1", db.Length, db, out n);
    for (int i = 0; i < n; i += n / 2) Console.WriteLine("S21 at " + x[i] + " Hz: " + db[i] + " dB");

    int failed = CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, 1);
    CALRAVIO.error_message(vi, failed, out string message, 256);
    Console.WriteLine("Setting 1 point: " + failed + " (" + message + ")");

    return CALRAVIO.close(vi);
  }
}
