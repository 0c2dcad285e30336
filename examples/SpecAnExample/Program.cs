/*
 * Sends a fixed series of SpecAn configuration calls and result fetches over gRPC and prints what
 * each returns. One RFmxInstrMXGrpcSessionInfo, built from a single GrpcConnection and a Session
 * that has only its Name set, is passed to every call along with the same selector string. Each
 * call's integer status is printed exactly as it is returned. Fetch calls also print their out
 * values. The calls run in the order written, and a nonzero status does not stop the run.
 */
using NationalInstruments.Grpc;
using NationalInstruments.Grpc.Device;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.SpecAnGrpc.Internal;
using System;

// Runs one configuration and the fetches of each SpecAn measurement against the NI gRPC Device Server (or its stand-in).
// Arguments: the server address and the session name.
string address = args.Length > 0 ? args[0] : "http://localhost:31763";
// One argument replaces only the address, so the session name stays "SpecAn" unless a second
// argument is given. Any further arguments are ignored.
string sessionName = args.Length > 1 ? args[1] : "SpecAn";
// The channel is created once here and is shared by every call below.
var session = new RFmxInstrMXGrpcSessionInfo(new GrpcConnection(address), new Session { Name = sessionName });
// Every call below passes this one selector string unchanged.
const string Selector = "signal::sig0";
// Passed as the timeout of each fetch. The tests show it arrives in the request's Timeout field as
// given.
const double Timeout = 10.0;

// In the order the tests map them, the arguments are center frequency 2.4e9, reference level -10
// and external attenuation 1.5.
Console.WriteLine($"CfgRF status {RFmxSpecAnMXGrpcMethods.CfgRF(session, Selector, 2.4e9, -10.0, 1.5)}");
// Three parallel arrays, one element per offset: offset frequencies, sideband values and enabled
// values. The tests show each int is sent as the matching enum value, element for element.
Console.WriteLine($"ACPCfgOffsetArray status {RFmxSpecAnMXGrpcMethods.ACPCfgOffsetArray(session, Selector, new[] { 1e6, 2e6 }, new[] { 1, 2 }, new[] { 1, 1 })}");
// Threshold enabled 1, level -20 and type 1. The two ints go into the request's raw fields.
Console.WriteLine($"CCDFCfgThreshold status {RFmxSpecAnMXGrpcMethods.CCDFCfgThreshold(session, Selector, 1, -20.0, 1)}");
// RBW auto 1, RBW 10e3 and filter type 1, with the ints again sent as raw values.
Console.WriteLine($"CHPCfgRBWFilter status {RFmxSpecAnMXGrpcMethods.CHPCfgRBWFilter(session, Selector, 1, 10e3, 1)}");
// Parallel arrays with one element per harmonic: orders 2 and 3, their bandwidths, enabled values
// and measurement intervals.
Console.WriteLine($"HarmCfgHarmonicArray status {RFmxSpecAnMXGrpcMethods.HarmCfgHarmonicArray(session, Selector, new[] { 2, 3 }, new[] { 1e6, 1e6 }, new[] { 1, 1 }, new[] { 1e-3, 1e-3 })}");
// One element per offset segment: start frequencies, stop frequencies, enabled values and
// sidebands. Here the segments run from 1e6 to 5e6 and from 5e6 to 10e6.
Console.WriteLine($"SEMCfgOffsetFrequencyArray status {RFmxSpecAnMXGrpcMethods.SEMCfgOffsetFrequencyArray(session, Selector, new[] { 1e6, 5e6 }, new[] { 5e6, 10e6 }, new[] { 1, 1 }, new[] { 2, 2 })}");

Console.WriteLine($"SpectrumCfgVBWFilter status {RFmxSpecAnMXGrpcMethods.SpectrumCfgVBWFilter(session, Selector, 1, 30e3, 3.0)}");
// The status is the return value and the results come back through out parameters. Against
// stubs/NiDeviceServer run without a results entry for this method, the reply is empty, so the
// status and all three values print as 0.
int status = RFmxSpecAnMXGrpcMethods.SpectrumFetchMeasurement(session, Selector, Timeout, out double peakAmplitude, out double peakFrequency, out double frequencyResolution);
Console.WriteLine($"SpectrumFetchMeasurement status {status}: peak amplitude {peakAmplitude}, peak frequency {peakFrequency}, frequency resolution {frequencyResolution}");

Console.WriteLine($"SpurCfgRangeFrequencyArray status {RFmxSpecAnMXGrpcMethods.SpurCfgRangeFrequencyArray(session, Selector, new[] { 1e9, 2e9 }, new[] { 2e9, 3e9 }, new[] { 1, 1 })}");
// The measurement status comes back as a plain int. The tests show the reply's raw field is read
// back this way.
status = RFmxSpecAnMXGrpcMethods.SpurFetchMeasurementStatus(session, Selector, Timeout, out int measurementStatus);
Console.WriteLine($"SpurFetchMeasurementStatus status {status}: measurement status {measurementStatus}");
// rangeStatus is an int read back the same way, and detectedSpurs is a count.
status = RFmxSpecAnMXGrpcMethods.SpurFetchRangeStatus(session, Selector, Timeout, out int rangeStatus, out int detectedSpurs);
Console.WriteLine($"SpurFetchRangeStatus status {status}: range status {rangeStatus}, detected spurs {detectedSpurs}");
status = RFmxSpecAnMXGrpcMethods.SpurFetchSpurMeasurement(session, Selector, Timeout, out double spurFrequency, out double spurAmplitude, out double spurMargin, out double spurAbsoluteLimit);
Console.WriteLine($"SpurFetchSpurMeasurement status {status}: frequency {spurFrequency}, amplitude {spurAmplitude}, margin {spurMargin}, absolute limit {spurAbsoluteLimit}");

Console.WriteLine($"AMPMCfgAMToAMCurveFit status {RFmxSpecAnMXGrpcMethods.AMPMCfgAMToAMCurveFit(session, Selector, 7, 1)}");
// Each of the three AMPM fetches overwrites status, so a status can only be seen in the print that
// directly follows its call.
status = RFmxSpecAnMXGrpcMethods.AMPMFetchCurveFitResidual(session, Selector, Timeout, out double amToAMResidual, out double amToPMResidual);
Console.WriteLine($"AMPMFetchCurveFitResidual status {status}: AM to AM residual {amToAMResidual}, AM to PM residual {amToPMResidual}");
status = RFmxSpecAnMXGrpcMethods.AMPMFetchDUTCharacteristics(session, Selector, Timeout, out double meanLinearGain, out double onedBCompressionPoint, out double meanRmsEvm);
Console.WriteLine($"AMPMFetchDUTCharacteristics status {status}: mean linear gain {meanLinearGain}, 1 dB compression point {onedBCompressionPoint}, mean RMS EVM {meanRmsEvm}");
status = RFmxSpecAnMXGrpcMethods.AMPMFetchError(session, Selector, Timeout, out double gainErrorRange, out double phaseErrorRange, out double meanPhaseError);
Console.WriteLine($"AMPMFetchError status {status}: gain error range {gainErrorRange}, phase error range {phaseErrorRange}, mean phase error {meanPhaseError}");

Console.WriteLine($"PAVTCfgSegmentTypeArray status {RFmxSpecAnMXGrpcMethods.PAVTCfgSegmentTypeArray(session, Selector, new[] { 1, 2 })}");

status = RFmxSpecAnMXGrpcMethods.IMFetchFundamentalMeasurement(session, Selector, Timeout, out double lowerTonePower, out double upperTonePower);
Console.WriteLine($"IMFetchFundamentalMeasurement status {status}: lower tone power {lowerTonePower}, upper tone power {upperTonePower}");
// intermodOrder is the only int among the four out values.
status = RFmxSpecAnMXGrpcMethods.IMFetchInterceptPower(session, Selector, Timeout, out int intermodOrder, out double worstCaseOutputInterceptPower, out double lowerOutputInterceptPower, out double upperOutputInterceptPower);
Console.WriteLine($"IMFetchInterceptPower status {status}: intermod order {intermodOrder}, worst case {worstCaseOutputInterceptPower}, lower {lowerOutputInterceptPower}, upper {upperOutputInterceptPower}");

status = RFmxSpecAnMXGrpcMethods.FCntFetchAllanDeviation(session, Selector, Timeout, out double allanDeviation);
Console.WriteLine($"FCntFetchAllanDeviation status {status}: Allan deviation {allanDeviation}");
status = RFmxSpecAnMXGrpcMethods.FCntFetchMeasurement(session, Selector, Timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase);
Console.WriteLine($"FCntFetchMeasurement status {status}: average relative frequency {averageRelativeFrequency}, average absolute frequency {averageAbsoluteFrequency}, mean phase {meanPhase}");
// Reuses the three variables declared by FCntFetchMeasurement and overwrites them. The tests show
// a positive status from this call is returned unchanged.
status = RFmxSpecAnMXGrpcMethods.FCntRead(session, Selector, Timeout, out averageRelativeFrequency, out averageAbsoluteFrequency, out meanPhase);
Console.WriteLine($"FCntRead status {status}: average relative frequency {averageRelativeFrequency}, average absolute frequency {averageAbsoluteFrequency}, mean phase {meanPhase}");

// The three DPD fetches each return one double, and each is printed with its own status.
status = RFmxSpecAnMXGrpcMethods.DPDFetchApplyDPDPreCFRPAPR(session, Selector, Timeout, out double preCfrPapr);
Console.WriteLine($"DPDFetchApplyDPDPreCFRPAPR status {status}: pre-CFR PAPR {preCfrPapr}");
status = RFmxSpecAnMXGrpcMethods.DPDFetchAverageGain(session, Selector, Timeout, out double averageGain);
Console.WriteLine($"DPDFetchAverageGain status {status}: average gain {averageGain}");
status = RFmxSpecAnMXGrpcMethods.DPDFetchNMSE(session, Selector, Timeout, out double nmse);
Console.WriteLine($"DPDFetchNMSE status {status}: NMSE {nmse}");
