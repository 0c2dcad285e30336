namespace NationalInstruments.RFmx.SpecAnGrpc.Internal
{
    using System;

    internal static partial class RFmxSpecAnMXGrpcMethods
    {
        internal static int ACPCfgNumberOfCarriers(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfCarriers)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgNumberOfCarriersRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.NumberOfCarriers = numberOfCarriers;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgNumberOfCarriers(request);
            return response.Status;
        }


        internal static int ACPCfgNumberOfOffsets(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfOffsets)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgNumberOfOffsetsRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.NumberOfOffsets = numberOfOffsets;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgNumberOfOffsets(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetArray(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] offsetFrequency, int[] offsetSideband, int[] offsetEnabled)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.OffsetFrequency.Add(offsetFrequency);
            request.OffsetSideband.Add(Array.ConvertAll(offsetSideband, (int value) => { return (global::NationalInstruments.Grpc.NiRFmxSpecAn.AcpOffsetSideband)value; }));
            request.OffsetEnabled.Add(Array.ConvertAll(offsetEnabled, (int value) => { return (global::NationalInstruments.Grpc.NiRFmxSpecAn.AcpOffsetEnabled)value; }));
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetArray(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetFrequencyDefinition(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int offsetFrequencyDefinition)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetFrequencyDefinitionRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.OffsetFrequencyDefinitionRaw = offsetFrequencyDefinition;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetFrequencyDefinition(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetIntegrationBandwidthArray(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] integrationBandwidth)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetIntegrationBandwidthArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.IntegrationBandwidth.Add(integrationBandwidth);
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetIntegrationBandwidthArray(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetIntegrationBandwidth(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double integrationBandwidth)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetIntegrationBandwidthRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.IntegrationBandwidth = integrationBandwidth;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetIntegrationBandwidth(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetPowerReferenceArray(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] offsetPowerReferenceCarrier, int[] offsetPowerReferenceSpecific)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetPowerReferenceArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.OffsetPowerReferenceCarrier.Add(Array.ConvertAll(offsetPowerReferenceCarrier, (int value) => { return (global::NationalInstruments.Grpc.NiRFmxSpecAn.AcpOffsetPowerReferenceCarrier)value; }));
            request.OffsetPowerReferenceSpecific.Add(offsetPowerReferenceSpecific);
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetPowerReferenceArray(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetPowerReference(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int offsetReferenceCarrier, int offsetReferenceSpecific)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetPowerReferenceRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.OffsetReferenceCarrierRaw = offsetReferenceCarrier;
            request.OffsetReferenceSpecific = offsetReferenceSpecific;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetPowerReference(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetRelativeAttenuationArray(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] relativeAttenuation)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetRelativeAttenuationArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RelativeAttenuation.Add(relativeAttenuation);
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetRelativeAttenuationArray(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetRelativeAttenuation(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double relativeAttenuation)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetRelativeAttenuationRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RelativeAttenuation = relativeAttenuation;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetRelativeAttenuation(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetRRCFilterArray(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] rrcFilterEnabled, double[] rrcAlpha)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetRRCFilterArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RrcFilterEnabled.Add(Array.ConvertAll(rrcFilterEnabled, (int value) => { return (global::NationalInstruments.Grpc.NiRFmxSpecAn.AcpOffsetRrcFilterEnabled)value; }));
            request.RrcAlpha.Add(rrcAlpha);
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetRRCFilterArray(request);
            return response.Status;
        }


        internal static int ACPCfgOffsetRRCFilter(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rrcFilterEnabled, double rrcAlpha)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetRRCFilterRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RrcFilterEnabledRaw = rrcFilterEnabled;
            request.RrcAlpha = rrcAlpha;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffsetRRCFilter(request);
            return response.Status;
        }


        internal static int ACPCfgOffset(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double offsetFrequency, int offsetSideband, int offsetEnabled)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgOffsetRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.OffsetFrequency = offsetFrequency;
            request.OffsetSidebandRaw = offsetSideband;
            request.OffsetEnabledRaw = offsetEnabled;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgOffset(request);
            return response.Status;
        }


        internal static int ACPCfgPowerUnits(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int powerUnits)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgPowerUnitsRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.PowerUnitsRaw = powerUnits;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgPowerUnits(request);
            return response.Status;
        }


        internal static int ACPCfgRBWFilter(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgRBWFilterRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RbwAutoRaw = rbwAuto;
            request.Rbw = rbw;
            request.RbwFilterTypeRaw = rbwFilterType;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgRBWFilter(request);
            return response.Status;
        }


        internal static int ACPCfgSweepTime(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgSweepTimeRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.SweepTimeAutoRaw = sweepTimeAuto;
            request.SweepTimeInterval = sweepTimeInterval;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgSweepTime(request);
            return response.Status;
        }


        internal static int ACPCfgDetector(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int detectorType, int detectorPoints)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.ACPCfgDetectorRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.DetectorTypeRaw = detectorType;
            request.DetectorPoints = detectorPoints;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().ACPCfgDetector(request);
            return response.Status;
        }


        internal static int CCDFCfgMeasurementInterval(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double measurementInterval)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CCDFCfgMeasurementIntervalRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.MeasurementInterval = measurementInterval;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CCDFCfgMeasurementInterval(request);
            return response.Status;
        }


        internal static int CCDFCfgNumberOfRecords(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfRecords)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CCDFCfgNumberOfRecordsRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.NumberOfRecords = numberOfRecords;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CCDFCfgNumberOfRecords(request);
            return response.Status;
        }


        internal static int CCDFCfgRBWFilter(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double rbw, int rbwFilterType, double rrcAlpha)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CCDFCfgRBWFilterRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Rbw = rbw;
            request.RbwFilterTypeRaw = rbwFilterType;
            request.RrcAlpha = rrcAlpha;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CCDFCfgRBWFilter(request);
            return response.Status;
        }


        internal static int CCDFCfgThreshold(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CCDFCfgThresholdRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.ThresholdEnabledRaw = thresholdEnabled;
            request.ThresholdLevel = thresholdLevel;
            request.ThresholdTypeRaw = thresholdType;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CCDFCfgThreshold(request);
            return response.Status;
        }


        internal static int CHPCfgAveraging(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgAveragingRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.AveragingEnabledRaw = averagingEnabled;
            request.AveragingCount = averagingCount;
            request.AveragingTypeRaw = averagingType;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgAveraging(request);
            return response.Status;
        }


        internal static int CHPCfgCarrierOffset(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double carrierFrequency)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgCarrierOffsetRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.CarrierFrequency = carrierFrequency;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgCarrierOffset(request);
            return response.Status;
        }


        internal static int CHPCfgFFT(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int fftWindow, double fftPadding)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgFFTRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.FftWindowRaw = fftWindow;
            request.FftPadding = fftPadding;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgFFT(request);
            return response.Status;
        }


        internal static int CHPCfgIntegrationBandwidth(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double integrationBandwidth)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgIntegrationBandwidthRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.IntegrationBandwidth = integrationBandwidth;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgIntegrationBandwidth(request);
            return response.Status;
        }


        internal static int CHPCfgNumberOfCarriers(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfCarriers)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgNumberOfCarriersRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.NumberOfCarriers = numberOfCarriers;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgNumberOfCarriers(request);
            return response.Status;
        }


        internal static int CHPCfgRBWFilter(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgRBWFilterRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RbwAutoRaw = rbwAuto;
            request.Rbw = rbw;
            request.RbwFilterTypeRaw = rbwFilterType;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgRBWFilter(request);
            return response.Status;
        }


        internal static int CHPCfgRRCFilter(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rrcFilterEnabled, double rrcAlpha)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgRRCFilterRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.RrcFilterEnabledRaw = rrcFilterEnabled;
            request.RrcAlpha = rrcAlpha;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgRRCFilter(request);
            return response.Status;
        }


        internal static int CHPCfgSpan(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double span)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgSpanRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Span = span;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgSpan(request);
            return response.Status;
        }


        internal static int CHPCfgSweepTime(NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var request = new global::NationalInstruments.Grpc.NiRFmxSpecAn.CHPCfgSweepTimeRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.SweepTimeAutoRaw = sweepTimeAuto;
            request.SweepTimeInterval = sweepTimeInterval;
            var response = sessionInfo.GrpcConnection.GetClient<global::NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgSweepTime(request);
            return response.Status;
        }
    }
}
