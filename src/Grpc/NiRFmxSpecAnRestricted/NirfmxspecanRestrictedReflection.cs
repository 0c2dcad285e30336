#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace NationalInstruments.Grpc.NiRFmxSpecAnRestricted {

  /// <summary>Holder for reflection information generated from nirfmxspecan_restricted.proto</summary>
  internal static class NirfmxspecanRestrictedReflection {

    #region Descriptor
    /// <summary>File descriptor for nirfmxspecan_restricted.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once in the static constructor. If that constructor threw,
      // each access raises TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read by the Descriptor getter. Nothing else
    /// changes it after type initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, and the runtime guards it against concurrent first access.
    /// It reads the Descriptor properties of the two dependency reflection classes, which forces
    /// their own initialization to finish before this descriptor is built.
    /// </summary>
    static NirfmxspecanRestrictedReflection() {
      // The string pieces are joined in order and then Base64-decoded into the serialized
      // descriptor. Editing, reordering or dropping any piece corrupts the bytes: invalid Base64
      // makes FromBase64String throw FormatException, and valid but altered bytes fail or
      // misdescribe when the descriptor is parsed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
        "Ch1uaXJmbXhzcGVjYW5fcmVzdHJpY3RlZC5wcm90bxIcbmlyZm14c3BlY2Fu",
        "X3Jlc3RyaWN0ZWRfZ3JwYxoObmlkZXZpY2UucHJvdG8aDXNlc3Npb24ucHJv",
        "dG8izgMKLEFNUE1Mb2FkUmVmZXJlbmNlV2F2ZWZvcm1Gcm9tVERNU0ZpbGVS",
        "ZXF1ZXN0EjEKEWluc3RydW1lbnRfaGFuZGxlGAEgASgLMhYubmlkZXZpY2Vf",
        "Z3JwYy5TZXNzaW9uEhcKD3NlbGVjdG9yX3N0cmluZxgCIAEoCRIaChJ3YXZl",
        "Zm9ybV9maWxlX3BhdGgYAyABKAkSZwoVaWRsZV9kdXJhdGlvbl9wcmVzZW50",
        "GAQgASgOMkYubmlyZm14c3BlY2FuX3Jlc3RyaWN0ZWRfZ3JwYy5BbXBtUmVm",
        "ZXJlbmNlV2F2ZWZvcm1JZGxlRHVyYXRpb25QcmVzZW50SAASIwoZaWRsZV9k",
        "dXJhdGlvbl9wcmVzZW50X3JhdxgFIAEoBUgAEkMKC3NpZ25hbF90eXBlGAYg",
        "ASgOMiwubmlyZm14c3BlY2FuX3Jlc3RyaWN0ZWRfZ3JwYy5BbXBtU2lnbmFs",
        "VHlwZUgBEhkKD3NpZ25hbF90eXBlX3JhdxgHIAEoBUgBEhYKDndhdmVmb3Jt",
        "X2luZGV4GAggASgFQhwKGmlkbGVfZHVyYXRpb25fcHJlc2VudF9lbnVtQhIK",
        "EHNpZ25hbF90eXBlX2VudW0iPwotQU1QTUxvYWRSZWZlcmVuY2VXYXZlZm9y",
        "bUZyb21URE1TRmlsZVJlc3BvbnNlEg4KBnN0YXR1cxgBIAEoBSJ7ChJDYWNo",
        "ZVJlc3VsdFJlcXVlc3QSKgoKaW5zdHJ1bWVudBgBIAEoCzIWLm5pZGV2aWNl",
        "X2dycGMuU2Vzc2lvbhIXCg9zZWxlY3Rvcl9zdHJpbmcYAiABKAkSIAoYc2Vs",
        "ZWN0b3Jfc3RyaW5nX291dF9zaXplGAMgASgFIkIKE0NhY2hlUmVzdWx0UmVz",
        "cG9uc2USDgoGc3RhdHVzGAEgASgFEhsKE3NlbGVjdG9yX3N0cmluZ19vdXQY",
        "AiABKAkirQIKIklRRmV0Y2hEYXRhT3ZlcnJpZGVCZWhhdmlvclJlcXVlc3QS",
        "KgoKaW5zdHJ1bWVudBgBIAEoCzIWLm5pZGV2aWNlX2dycGMuU2Vzc2lvbhIX",
        "Cg9zZWxlY3Rvcl9zdHJpbmcYAiABKAkSDwoHdGltZW91dBgDIAEoARIXCg9y",
        "ZWNvcmRfdG9fZmV0Y2gYBCABKAUSFwoPc2FtcGxlc190b19yZWFkGAUgASgD",
        "EkgKD2RlbGV0ZV9vbl9mZXRjaBgGIAEoDjItLm5pcmZteHNwZWNhbl9yZXN0",
        "cmljdGVkX2dycGMuSVFEZWxldGVPbkZldGNoSAASHQoTZGVsZXRlX29uX2Zl",
        "dGNoX3JhdxgHIAEoBUgAQhYKFGRlbGV0ZV9vbl9mZXRjaF9lbnVtIpkBCiNJ",
        "UUZldGNoRGF0YU92ZXJyaWRlQmVoYXZpb3JSZXNwb25zZRIOCgZzdGF0dXMY",
        "ASABKAUSCgoCdDAYAiABKAESCgoCZHQYAyABKAESLwoEZGF0YRgEIAMoCzIh",
        "Lm5pZGV2aWNlX2dycGMuTklDb21wbGV4TnVtYmVyRjMyEhkKEWFjdHVhbF9h",
        "cnJheV9zaXplGAUgASgFKmwKD0lRRGVsZXRlT25GZXRjaBIeChpJUV9ERUxF",
        "VEVfT05fRkVUQ0hfREVGQVVMVBAAEhsKF0lRX0RFTEVURV9PTl9GRVRDSF9U",
        "UlVFEAESHAoYSVFfREVMRVRFX09OX0ZFVENIX0ZBTFNFEAIqmwEKKEFtcG1S",
        "ZWZlcmVuY2VXYXZlZm9ybUlkbGVEdXJhdGlvblByZXNlbnQSNwozQU1QTV9S",
        "RUZFUkVOQ0VfV0FWRUZPUk1fSURMRV9EVVJBVElPTl9QUkVTRU5UX0ZBTFNF",
        "EAASNgoyQU1QTV9SRUZFUkVOQ0VfV0FWRUZPUk1fSURMRV9EVVJBVElPTl9Q",
        "UkVTRU5UX1RSVUUQASpMCg5BbXBtU2lnbmFsVHlwZRIeChpBTVBNX1NJR05B",
        "TF9UWVBFX01PRFVMQVRFRBAAEhoKFkFNUE1fU0lHTkFMX1RZUEVfVE9ORVMQ",
        "ATL0AwoWTmlSRm14U3BlY0FuUmVzdHJpY3RlZBLAAQolQU1QTUxvYWRSZWZl",
        "cmVuY2VXYXZlZm9ybUZyb21URE1TRmlsZRJKLm5pcmZteHNwZWNhbl9yZXN0",
        "cmljdGVkX2dycGMuQU1QTUxvYWRSZWZlcmVuY2VXYXZlZm9ybUZyb21URE1T",
        "RmlsZVJlcXVlc3QaSy5uaXJmbXhzcGVjYW5fcmVzdHJpY3RlZF9ncnBjLkFN",
        "UE1Mb2FkUmVmZXJlbmNlV2F2ZWZvcm1Gcm9tVERNU0ZpbGVSZXNwb25zZRJy",
        "CgtDYWNoZVJlc3VsdBIwLm5pcmZteHNwZWNhbl9yZXN0cmljdGVkX2dycGMu",
        "Q2FjaGVSZXN1bHRSZXF1ZXN0GjEubmlyZm14c3BlY2FuX3Jlc3RyaWN0ZWRf",
        "Z3JwYy5DYWNoZVJlc3VsdFJlc3BvbnNlEqIBChtJUUZldGNoRGF0YU92ZXJy",
        "aWRlQmVoYXZpb3ISQC5uaXJmbXhzcGVjYW5fcmVzdHJpY3RlZF9ncnBjLklR",
        "RmV0Y2hEYXRhT3ZlcnJpZGVCZWhhdmlvclJlcXVlc3QaQS5uaXJmbXhzcGVj",
        "YW5fcmVzdHJpY3RlZF9ncnBjLklRRmV0Y2hEYXRhT3ZlcnJpZGVCZWhhdmlv",
        "clJlc3BvbnNlQnAKImNvbS5uaS5ncnBjLm5pcmZteHNwZWNhbnJlc3RyaWN0",
        "ZWRCFk5pUkZteFNwZWNBblJlc3RyaWN0ZWRQAaoCL05hdGlvbmFsSW5zdHJ1",
        "bWVudHMuR3JwYy5OaVJGbXhTcGVjQW5SZXN0cmljdGVkYgZwcm90bzM="));
      // FromGeneratedCode takes the descriptor bytes, the built descriptors of the imported files,
      // and a type map. The map holds three enum types, null for extensions, and six message
      // entries. Each message entry gives the CLR type, its static Parser, its property names in
      // field order, and its oneof names. For example, IQFetchDataOverrideBehaviorRequest lists
      // seven property names and one oneof, DeleteOnFetchEnum, while
      // AMPMLoadReferenceWaveformFromTDMSFileRequest lists eight properties and two oneofs. The
      // entries must stay in the same order as the messages and fields in the encoded descriptor,
      // or reflection binds the wrong properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::NationalInstruments.Grpc.Device.NideviceReflection.Descriptor, global::NationalInstruments.Grpc.Device.SessionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.IQDeleteOnFetch), typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.AmpmReferenceWaveformIdleDurationPresent), typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.AmpmSignalType), }, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.AMPMLoadReferenceWaveformFromTDMSFileRequest), global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.AMPMLoadReferenceWaveformFromTDMSFileRequest.Parser, new[]{ "InstrumentHandle", "SelectorString", "WaveformFilePath", "IdleDurationPresent", "IdleDurationPresentRaw", "SignalType", "SignalTypeRaw", "WaveformIndex" }, new[]{ "IdleDurationPresentEnum", "SignalTypeEnum" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.AMPMLoadReferenceWaveformFromTDMSFileResponse), global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.AMPMLoadReferenceWaveformFromTDMSFileResponse.Parser, new[]{ "Status" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.CacheResultRequest), global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.CacheResultRequest.Parser, new[]{ "Instrument", "SelectorString", "SelectorStringOutSize" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.CacheResultResponse), global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.CacheResultResponse.Parser, new[]{ "Status", "SelectorStringOut" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.IQFetchDataOverrideBehaviorRequest), global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.IQFetchDataOverrideBehaviorRequest.Parser, new[]{ "Instrument", "SelectorString", "Timeout", "RecordToFetch", "SamplesToRead", "DeleteOnFetch", "DeleteOnFetchRaw" }, new[]{ "DeleteOnFetchEnum" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.IQFetchDataOverrideBehaviorResponse), global::NationalInstruments.Grpc.NiRFmxSpecAnRestricted.IQFetchDataOverrideBehaviorResponse.Parser, new[]{ "Status", "T0", "Dt", "Data", "ActualArraySize" }, null, null, null, null)
            }));
    }
    #endregion

  }
}

#endregion Designer generated code
