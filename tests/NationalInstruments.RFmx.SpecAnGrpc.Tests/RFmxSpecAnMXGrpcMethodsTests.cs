/*
 * Checks, one test per measurement, that RFmxSpecAnMXGrpcMethods builds the expected request and
 * returns what the server replied. Every test goes through the StandInServer fixture, which xUnit
 * creates once for the class and shares across all its tests. Each test calls a method through the
 * fixture's SessionInfo, then uses server.Received to parse the request line the server printed
 * and compares it with an expected message using protobuf equality. Fetch tests compare the out
 * values with the canned replies in StandInServer's results. Because Received consumes each
 * printed line once, a test checks only the requests it takes, and lines it does not take stay in
 * the fixture's buffer.
 */
using NationalInstruments.Grpc.Device;
using NationalInstruments.Grpc.NiRFmxSpecAn;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.RFmx.SpecAnGrpc.Internal;
using Xunit;

namespace NationalInstruments.RFmx.SpecAnGrpc.Tests
{
    /// <summary>
    /// One test a measurement, each through RFmxSpecAnMXGrpcMethods against the stand-in server:
    /// what the stand-in received, and what the method returned from the results file.
    /// </summary>
    public class RFmxSpecAnMXGrpcMethodsTests : IClassFixture<StandInServer>
    {
        /// <summary>
        /// Must match what the methods are called with, because protobuf equality compares every
        /// field of the request.
        /// </summary>
        private const string Selector = "signal::sig0";
        private const double Timeout = 10;
        /// <summary>
        /// Uses the fixture's SessionName, so the expected Instrument equals the Session that
        /// SessionInfo sends with every request.
        /// </summary>
        private static readonly Session Instrument = new Session { Name = StandInServer.SessionName };
        private readonly StandInServer server;
        private readonly RFmxInstrMXGrpcSessionInfo session;

        /// <summary>
        /// xUnit injects the one shared fixture, so all tests talk to the same server process.
        /// </summary>
        public RFmxSpecAnMXGrpcMethodsTests(StandInServer server)
        {
            this.server = server;
            session = server.SessionInfo;
        }

        [Fact]
        public void RFFrontEnd_SendsFrequencyLevelAndAttenuation()
        {
            // A 0 here comes from the results file, which has no CfgRF entry; an empty reply
            // leaves status at its default of 0.
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.CfgRF(session, Selector, 2.4e9, -10, 1.5));
            // Positional arguments map in order to CenterFrequency, ReferenceLevel and
            // ExternalAttenuation.
            Assert.Equal(new CfgRFRequest { Instrument = Instrument, SelectorString = Selector, CenterFrequency = 2.4e9, ReferenceLevel = -10, ExternalAttenuation = 1.5 },
                server.Received<CfgRFRequest>("CfgRF"));
        }

        [Fact]
        public void Acp_OffsetArraySendsEnumArraysElementForElement_UndeclaredValuesIncluded()
        {
            // The value 9 in the enabled array is not necessarily a declared enum member. It is
            // still expected to arrive unchanged, which shows the ints are cast and not validated.
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.ACPCfgOffsetArray(session, Selector, new[] { 1e6, 2e6, 3e6 }, new[] { 0, 1, 2 }, new[] { 1, 0, 9 }));
            var expected = new ACPCfgOffsetArrayRequest { Instrument = Instrument, SelectorString = Selector, OffsetFrequency = { 1e6, 2e6, 3e6 } };
            // Repeated enum fields cannot take a collection initializer of ints, so the expected
            // values are cast and added explicitly, in the same order as the call's arrays.
            expected.OffsetSideband.Add(new[] { (AcpOffsetSideband)0, (AcpOffsetSideband)1, (AcpOffsetSideband)2 });
            expected.OffsetEnabled.Add(new[] { (AcpOffsetEnabled)1, (AcpOffsetEnabled)0, (AcpOffsetEnabled)9 });
            Assert.Equal(expected, server.Received<ACPCfgOffsetArrayRequest>("ACPCfgOffsetArray"));
        }

        [Fact]
        public void Ccdf_ThresholdSendsRawValues()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.CCDFCfgThreshold(session, Selector, 1, -20.5, 2));
            // The ints land in the *Raw fields. Protobuf equality also compares which case of each
            // oneof is set, so sending the named enum case instead would fail here.
            Assert.Equal(new CCDFCfgThresholdRequest { Instrument = Instrument, SelectorString = Selector, ThresholdEnabledRaw = 1, ThresholdLevel = -20.5, ThresholdTypeRaw = 2 },
                server.Received<CCDFCfgThresholdRequest>("CCDFCfgThreshold"));
        }

        [Fact]
        public void Chp_RBWFilter()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.CHPCfgRBWFilter(session, Selector, 1, 10e3, 2));
            // RbwAutoRaw 1, Rbw 10e3 and RbwFilterTypeRaw 2 correspond positionally to the call's
            // arguments.
            Assert.Equal(new CHPCfgRBWFilterRequest { Instrument = Instrument, SelectorString = Selector, RbwAutoRaw = 1, Rbw = 10e3, RbwFilterTypeRaw = 2 },
                server.Received<CHPCfgRBWFilterRequest>("CHPCfgRBWFilter"));
        }

        [Fact]
        public void Harmonics_HarmonicArray()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.HarmCfgHarmonicArray(session, Selector, new[] { 2, 3 }, new[] { 1e6, 2e6 }, new[] { 1, 2 }, new[] { 1e-3, 2e-3 }));
            // Only HarmonicEnabled is an enum array. The orders, bandwidths and intervals go
            // through as plain repeated numbers.
            var expected = new HarmCfgHarmonicArrayRequest { Instrument = Instrument, SelectorString = Selector, HarmonicOrder = { 2, 3 }, HarmonicBandwidth = { 1e6, 2e6 }, HarmonicMeasurementInterval = { 1e-3, 2e-3 } };
            expected.HarmonicEnabled.Add(new[] { (HarmHarmonicEnabled)1, (HarmHarmonicEnabled)2 });
            Assert.Equal(expected, server.Received<HarmCfgHarmonicArrayRequest>("HarmCfgHarmonicArray"));
        }

        [Fact]
        public void Sem_OffsetFrequencyArray()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.SEMCfgOffsetFrequencyArray(session, Selector, new[] { 1e6, 5e6 }, new[] { 5e6, 10e6 }, new[] { 1, 2 }, new[] { 3, 4 }));
            var expected = new SEMCfgOffsetFrequencyArrayRequest { Instrument = Instrument, SelectorString = Selector, OffsetStartFrequency = { 1e6, 5e6 }, OffsetStopFrequency = { 5e6, 10e6 } };
            // Enabled values come before sideband values here, the reverse of the argument order
            // in ACPCfgOffsetArray.
            expected.OffsetEnabled.Add(new[] { (SemOffsetEnabled)1, (SemOffsetEnabled)2 });
            expected.OffsetSideband.Add(new[] { (SemOffsetSideband)3, (SemOffsetSideband)4 });
            Assert.Equal(expected, server.Received<SEMCfgOffsetFrequencyArrayRequest>("SEMCfgOffsetFrequencyArray"));
        }

        [Fact]
        public void Spectrum_SweepTimeAndMeasurement()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.SpectrumCfgSweepTime(session, Selector, 1, 1e-3));
            Assert.Equal(new SpectrumCfgSweepTimeRequest { Instrument = Instrument, SelectorString = Selector, SweepTimeAutoRaw = 1, SweepTimeInterval = 1e-3 },
                server.Received<SpectrumCfgSweepTimeRequest>("SpectrumCfgSweepTime"));

            // The expected values are the SpectrumFetchMeasurement entry in the results file.
            // Status is 0 because that entry sets no status.
            int status = RFmxSpecAnMXGrpcMethods.SpectrumFetchMeasurement(session, Selector, Timeout, out double peakAmplitude, out double peakFrequency, out double frequencyResolution);
            // Comparing tuples checks all four values in a single assertion.
            Assert.Equal((0, -20.5, 2.4e9, 1000.0), (status, peakAmplitude, peakFrequency, frequencyResolution));
            Assert.Equal(new SpectrumFetchMeasurementRequest { Instrument = Instrument, SelectorString = Selector, Timeout = Timeout },
                server.Received<SpectrumFetchMeasurementRequest>("SpectrumFetchMeasurement"));
        }

        [Fact]
        public void Spur_RBWArrayAndFetches_RawResultsReadBackAsInts()
        {
            // The RBW-auto array comes first in the call, but in the expected message it is the
            // RbwAuto field alongside the doubles.
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.SpurCfgRangeRBWArray(session, Selector, new[] { 1, 0 }, new[] { 10e3, 30e3 }, new[] { 2, 3 }));
            var expected = new SpurCfgRangeRBWArrayRequest { Instrument = Instrument, SelectorString = Selector, Rbw = { 10e3, 30e3 } };
            expected.RbwAuto.Add(new[] { (SpurRbwAutoBandwidth)1, (SpurRbwAutoBandwidth)0 });
            expected.RbwFilterType.Add(new[] { (SpurRbwFilterType)2, (SpurRbwFilterType)3 });
            Assert.Equal(expected, server.Received<SpurCfgRangeRBWArrayRequest>("SpurCfgRangeRBWArray"));

            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.SpurFetchMeasurementStatus(session, Selector, Timeout, out int measurementStatus));
            // The reply sets measurementStatusRaw to 1, and the method hands it back as the int 1.
            Assert.Equal(1, measurementStatus);
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.SpurFetchRangeStatus(session, Selector, Timeout, out int rangeStatus, out int detectedSpurs));
            // rangeStatusRaw 7 and detectedSpurs 2 from the results file come back as ints.
            Assert.Equal((7, 2), (rangeStatus, detectedSpurs));
            int status = RFmxSpecAnMXGrpcMethods.SpurFetchSpurMeasurement(session, Selector, Timeout, out double frequency, out double amplitude, out double margin, out double absoluteLimit);
            Assert.Equal((0, 2.45e9, -72.3, 7.7, -65.0), (status, frequency, amplitude, margin, absoluteLimit));
            // Only the range-status request is parsed back. The lines for the other two fetches
            // stay unconsumed in the buffer.
            Assert.Equal(new SpurFetchRangeStatusRequest { Instrument = Instrument, SelectorString = Selector, Timeout = Timeout },
                server.Received<SpurFetchRangeStatusRequest>("SpurFetchRangeStatus"));
        }

        [Fact]
        public void Ampm_CurveFitAndFetches()
        {
            // Curve fit order 7 goes to AmToPmCurveFitOrder and type 2 to the raw type field.
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.AMPMCfgAMToPMCurveFit(session, Selector, 7, 2));
            Assert.Equal(new AMPMCfgAMToPMCurveFitRequest { Instrument = Instrument, SelectorString = Selector, AmToPmCurveFitOrder = 7, AmToPmCurveFitTypeRaw = 2 },
                server.Received<AMPMCfgAMToPMCurveFitRequest>("AMPMCfgAMToPMCurveFit"));

            int status = RFmxSpecAnMXGrpcMethods.AMPMFetchCurveFitResidual(session, Selector, Timeout, out double amToAMResidual, out double amToPMResidual);
            Assert.Equal((0, -38.2, -31.6), (status, amToAMResidual, amToPMResidual));
            status = RFmxSpecAnMXGrpcMethods.AMPMFetchDUTCharacteristics(session, Selector, Timeout, out double meanLinearGain, out double onedBCompressionPoint, out double meanRmsEvm);
            // The results file spells the field oneDbCompressionPoint, and the protobuf JSON
            // parser maps that camel-case name onto the message field.
            Assert.Equal((0, 24.8, 31.2, 1.9), (status, meanLinearGain, onedBCompressionPoint, meanRmsEvm));
            status = RFmxSpecAnMXGrpcMethods.AMPMFetchError(session, Selector, Timeout, out double gainErrorRange, out double phaseErrorRange, out double meanPhaseError);
            Assert.Equal((0, 0.42, 3.1, 0.7), (status, gainErrorRange, phaseErrorRange, meanPhaseError));
            Assert.Equal(new AMPMFetchErrorRequest { Instrument = Instrument, SelectorString = Selector, Timeout = Timeout },
                server.Received<AMPMFetchErrorRequest>("AMPMFetchError"));
        }

        [Fact]
        public void Pavt_SegmentMeasurementIntervalArray()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.PAVTCfgSegmentMeasurementIntervalArray(session, Selector, new[] { 1e-6, 2e-6 }, new[] { 5e-6, 6e-6 }));
            Assert.Equal(new PAVTCfgSegmentMeasurementIntervalArrayRequest { Instrument = Instrument, SelectorString = Selector, SegmentMeasurementOffset = { 1e-6, 2e-6 }, SegmentMeasurementLength = { 5e-6, 6e-6 } },
                server.Received<PAVTCfgSegmentMeasurementIntervalArrayRequest>("PAVTCfgSegmentMeasurementIntervalArray"));
        }

        [Fact]
        public void Im_FundamentalAndInterceptPower()
        {
            int status = RFmxSpecAnMXGrpcMethods.IMFetchFundamentalMeasurement(session, Selector, Timeout, out double lowerTonePower, out double upperTonePower);
            Assert.Equal((0, -10.1, -10.3), (status, lowerTonePower, upperTonePower));
            status = RFmxSpecAnMXGrpcMethods.IMFetchInterceptPower(session, Selector, Timeout, out int intermodOrder, out double worstCase, out double lower, out double upper);
            // The order arrives as int 3, and the three intercept powers follow in the order worst
            // case, lower, upper.
            Assert.Equal((0, 3, 28.4, 28.6, 29.0), (status, intermodOrder, worstCase, lower, upper));
            Assert.Equal(new IMFetchInterceptPowerRequest { Instrument = Instrument, SelectorString = Selector, Timeout = Timeout },
                server.Received<IMFetchInterceptPowerRequest>("IMFetchInterceptPower"));
        }

        [Fact]
        public void FCnt_AllanDeviationMeasurementAndRead_WarningStatusReturned()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.FCntFetchAllanDeviation(session, Selector, Timeout, out double allanDeviation));
            Assert.Equal(1.2e-9, allanDeviation);
            int status = RFmxSpecAnMXGrpcMethods.FCntFetchMeasurement(session, Selector, Timeout, out double relative, out double absolute, out double meanPhase);
            // The absolute value is 2400000152.5, which a float would round. The exact match shows
            // the value travels as a double.
            Assert.Equal((0, 152.5, 2400000152.5, 12.25), (status, relative, absolute, meanPhase));
            status = RFmxSpecAnMXGrpcMethods.FCntRead(session, Selector, Timeout, out relative, out absolute, out meanPhase);
            // The FCntRead entry sets status 1, so a positive status comes back as the return
            // value rather than being turned into an error.
            Assert.Equal((1, 149.75, 2400000149.75, 11.5), (status, relative, absolute, meanPhase));
            Assert.Equal(new FCntReadRequest { Instrument = Instrument, SelectorString = Selector, Timeout = Timeout },
                server.Received<FCntReadRequest>("FCntRead"));
        }

        [Fact]
        public void Dpd_PreCfrPaprAverageGainAndNmse()
        {
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.DPDFetchApplyDPDPreCFRPAPR(session, Selector, Timeout, out double preCfrPapr));
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.DPDFetchAverageGain(session, Selector, Timeout, out double averageGain));
            Assert.Equal(0, RFmxSpecAnMXGrpcMethods.DPDFetchNMSE(session, Selector, Timeout, out double nmse));
            // The three statuses are checked one by one above, and the values are checked together
            // here.
            Assert.Equal((9.8, 25.3, -42.6), (preCfrPapr, averageGain, nmse));
            Assert.Equal(new DPDFetchNMSERequest { Instrument = Instrument, SelectorString = Selector, Timeout = Timeout },
                server.Received<DPDFetchNMSERequest>("DPDFetchNMSE"));
        }

        [Fact]
        public void NegativeStatusFromTheServer_IsTheMethodsReturnValue()
        {
            // The CfgFrequency entry in the results file sets this negative status. The method
            // returns it as is instead of throwing.
            Assert.Equal(-1074118650, RFmxSpecAnMXGrpcMethods.CfgFrequency(session, Selector, 1e9));
            // The request is still sent in full even though the reply carries a negative status.
            Assert.Equal(new CfgFrequencyRequest { Instrument = Instrument, SelectorString = Selector, CenterFrequency = 1e9 },
                server.Received<CfgFrequencyRequest>("CfgFrequency"));
        }
    }
}
