/*
 * Carries the settings for one optimizer run: a strategy enum, two integer tuning values, several
 * on/off flags, an optional nested PreOptimizerParameters and a debug flag at field 1000. Scalar
 * fields follow proto3 rules: zero or false is the default, is never written, and is never copied
 * by MergeFrom, so a merge cannot reset a value back to its default. The nested message is held by
 * reference; the copy constructor deep-copies it, and both merge paths merge into it field by
 * field rather than replacing it. Unknown fields read from input are kept and written back after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Pelratro.Tt.Core.Protobuf.Internal {

#region Messages
public sealed class PelratroOptimizerParameters : pb::IMessage<PelratroOptimizerParameters> {
  /// <summary>
  /// A single parser serves all callers; its factory creates the empty instance that parsing fills.
  /// </summary>
  private static readonly pb::MessageParser<PelratroOptimizerParameters> _parser = new pb::MessageParser<PelratroOptimizerParameters>(() => new PelratroOptimizerParameters());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PelratroOptimizerParameters> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 selects this type from the file descriptor's message list, so it depends on the
    // order in which messages are declared in the schema.
    get { return global::Com.Pelratro.Tt.Core.Protobuf.Internal.TtCoreInternalReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PelratroOptimizerParameters() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PelratroOptimizerParameters(PelratroOptimizerParameters other) : this() {
    strategy_ = other.strategy_;
    nmbTimetablesPerSeries_ = other.nmbTimetablesPerSeries_;
    optimizationStrength_ = other.optimizationStrength_;
    runImprovementHeuristic_ = other.runImprovementHeuristic_;
    usePreOptimization_ = other.usePreOptimization_;
    // The nested message is cloned, so changes to the copy's pre-optimizer settings do not reach
    // the source; the scalar fields are plain values.
    preOptimizerParameters_ = other.preOptimizerParameters_ != null ? other.preOptimizerParameters_.Clone() : null;
    useInputSchedule_ = other.useInputSchedule_;
    runConstructionHeuristic_ = other.runConstructionHeuristic_;
    debug_ = other.debug_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PelratroOptimizerParameters Clone() {
    return new PelratroOptimizerParameters(this);
  }

  /// <summary>Field number for the "strategy" field.</summary>
  public const int StrategyFieldNumber = 1;
  /// <summary>
  /// Starts at 0, the default enum member; that value is omitted on the wire, so a parsed message
  /// with no strategy field reads back as 0.
  /// </summary>
  private global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters.Types.Strategy strategy_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters.Types.Strategy Strategy {
    get { return strategy_; }
    set {
      strategy_ = value;
    }
  }

  /// <summary>Field number for the "nmb_timetables_per_series" field.</summary>
  public const int NmbTimetablesPerSeriesFieldNumber = 2;
  private int nmbTimetablesPerSeries_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NmbTimetablesPerSeries {
    get { return nmbTimetablesPerSeries_; }
    set {
      nmbTimetablesPerSeries_ = value;
    }
  }

  /// <summary>Field number for the "optimization_strength" field.</summary>
  public const int OptimizationStrengthFieldNumber = 3;
  private int optimizationStrength_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int OptimizationStrength {
    get { return optimizationStrength_; }
    set {
      optimizationStrength_ = value;
    }
  }

  /// <summary>Field number for the "run_improvement_heuristic" field.</summary>
  public const int RunImprovementHeuristicFieldNumber = 4;
  private bool runImprovementHeuristic_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RunImprovementHeuristic {
    get { return runImprovementHeuristic_; }
    set {
      runImprovementHeuristic_ = value;
    }
  }

  /// <summary>Field number for the "use_pre_optimization" field.</summary>
  public const int UsePreOptimizationFieldNumber = 5;
  private bool usePreOptimization_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UsePreOptimization {
    get { return usePreOptimization_; }
    set {
      usePreOptimization_ = value;
    }
  }

  /// <summary>Field number for the "pre_optimizer_parameters" field.</summary>
  public const int PreOptimizerParametersFieldNumber = 6;
  /// <summary>
  /// Null means absent; the getter does not substitute an empty instance, so callers must check for
  /// null before reading nested values.
  /// </summary>
  private global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters preOptimizerParameters_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters PreOptimizerParameters {
    get { return preOptimizerParameters_; }
    set {
      preOptimizerParameters_ = value;
    }
  }

  /// <summary>Field number for the "use_input_schedule" field.</summary>
  public const int UseInputScheduleFieldNumber = 7;
  private bool useInputSchedule_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseInputSchedule {
    get { return useInputSchedule_; }
    set {
      useInputSchedule_ = value;
    }
  }

  /// <summary>Field number for the "run_construction_heuristic" field.</summary>
  public const int RunConstructionHeuristicFieldNumber = 8;
  private bool runConstructionHeuristic_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool RunConstructionHeuristic {
    get { return runConstructionHeuristic_; }
    set {
      runConstructionHeuristic_ = value;
    }
  }

  /// <summary>Field number for the "debug" field.</summary>
  public const int DebugFieldNumber = 1000;
  private bool debug_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Debug {
    get { return debug_; }
    set {
      debug_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PelratroOptimizerParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PelratroOptimizerParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Strategy != other.Strategy) return false;
    if (NmbTimetablesPerSeries != other.NmbTimetablesPerSeries) return false;
    if (OptimizationStrength != other.OptimizationStrength) return false;
    if (RunImprovementHeuristic != other.RunImprovementHeuristic) return false;
    if (UsePreOptimization != other.UsePreOptimization) return false;
    if (!object.Equals(PreOptimizerParameters, other.PreOptimizerParameters)) return false;
    if (UseInputSchedule != other.UseInputSchedule) return false;
    if (RunConstructionHeuristic != other.RunConstructionHeuristic) return false;
    if (Debug != other.Debug) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their defaults add nothing, so a message with every default and no unknown fields
    // hashes to 1.
    if (Strategy != 0) hash ^= Strategy.GetHashCode();
    if (NmbTimetablesPerSeries != 0) hash ^= NmbTimetablesPerSeries.GetHashCode();
    if (OptimizationStrength != 0) hash ^= OptimizationStrength.GetHashCode();
    if (RunImprovementHeuristic != false) hash ^= RunImprovementHeuristic.GetHashCode();
    if (UsePreOptimization != false) hash ^= UsePreOptimization.GetHashCode();
    if (preOptimizerParameters_ != null) hash ^= PreOptimizerParameters.GetHashCode();
    if (UseInputSchedule != false) hash ^= UseInputSchedule.GetHashCode();
    if (RunConstructionHeuristic != false) hash ^= RunConstructionHeuristic.GetHashCode();
    if (Debug != false) hash ^= Debug.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Strategy != 0) {
      // Tag 8 is (field 1 << 3) | 0, the varint wire type. Tags 16 through 64 follow the same rule
      // for fields 2 to 8, except 50, which is (6 << 3) | 2 for the length-delimited nested
      // message.
      output.WriteRawTag(8);
      output.WriteEnum((int) Strategy);
    }
    if (NmbTimetablesPerSeries != 0) {
      output.WriteRawTag(16);
      // Negative values are allowed, and WriteInt32 encodes them as a ten-byte varint.
      output.WriteInt32(NmbTimetablesPerSeries);
    }
    if (OptimizationStrength != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(OptimizationStrength);
    }
    if (RunImprovementHeuristic != false) {
      output.WriteRawTag(32);
      output.WriteBool(RunImprovementHeuristic);
    }
    if (UsePreOptimization != false) {
      output.WriteRawTag(40);
      output.WriteBool(UsePreOptimization);
    }
    if (preOptimizerParameters_ != null) {
      // Presence is decided by null, not by content, so an empty nested message is still written
      // as its tag plus a zero length and survives a round trip.
      output.WriteRawTag(50);
      output.WriteMessage(PreOptimizerParameters);
    }
    if (UseInputSchedule != false) {
      output.WriteRawTag(56);
      output.WriteBool(UseInputSchedule);
    }
    if (RunConstructionHeuristic != false) {
      output.WriteRawTag(64);
      output.WriteBool(RunConstructionHeuristic);
    }
    if (Debug != false) {
      // The tag for field 1000 with varint type is 8000. As a varint, the low seven bits (64) with
      // the continuation bit set give 192, and 8000 >> 7 gives 62.
      output.WriteRawTag(192, 62);
      output.WriteBool(Debug);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Strategy != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Strategy);
    }
    if (NmbTimetablesPerSeries != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NmbTimetablesPerSeries);
    }
    if (OptimizationStrength != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(OptimizationStrength);
    }
    if (RunImprovementHeuristic != false) {
      // One byte for the tag and one for the bool, which is always encoded as a single byte.
      size += 1 + 1;
    }
    if (UsePreOptimization != false) {
      size += 1 + 1;
    }
    if (preOptimizerParameters_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreOptimizerParameters);
    }
    if (UseInputSchedule != false) {
      size += 1 + 1;
    }
    if (RunConstructionHeuristic != false) {
      size += 1 + 1;
    }
    if (Debug != false) {
      // Two bytes for the field 1000 tag plus one for the bool, matching the bytes written in
      // WriteTo.
      size += 2 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PelratroOptimizerParameters other) {
    if (other == null) {
      return;
    }
    // Only non-default values override. For example, if this message has OptimizationStrength 5
    // and other has 0, the result keeps 5, and merging a Strategy of A (0) leaves the current
    // Strategy unchanged; the checks below behave the same way.
    if (other.Strategy != 0) {
      Strategy = other.Strategy;
    }
    if (other.NmbTimetablesPerSeries != 0) {
      NmbTimetablesPerSeries = other.NmbTimetablesPerSeries;
    }
    if (other.OptimizationStrength != 0) {
      OptimizationStrength = other.OptimizationStrength;
    }
    if (other.RunImprovementHeuristic != false) {
      RunImprovementHeuristic = other.RunImprovementHeuristic;
    }
    if (other.UsePreOptimization != false) {
      UsePreOptimization = other.UsePreOptimization;
    }
    if (other.preOptimizerParameters_ != null) {
      // A missing nested message is created first and then merged into, so nested fields set here
      // that are default in other are kept.
      if (preOptimizerParameters_ == null) {
        PreOptimizerParameters = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters();
      }
      PreOptimizerParameters.MergeFrom(other.PreOptimizerParameters);
    }
    if (other.UseInputSchedule != false) {
      UseInputSchedule = other.UseInputSchedule;
    }
    if (other.RunConstructionHeuristic != false) {
      RunConstructionHeuristic = other.RunConstructionHeuristic;
    }
    if (other.Debug != false) {
      Debug = other.Debug;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The raw number is cast without a range check, so a value outside the declared members
          // is kept as-is and written back unchanged by WriteTo.
          Strategy = (global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters.Types.Strategy) input.ReadEnum();
          break;
        }
        case 16: {
          NmbTimetablesPerSeries = input.ReadInt32();
          break;
        }
        case 24: {
          OptimizationStrength = input.ReadInt32();
          break;
        }
        case 32: {
          RunImprovementHeuristic = input.ReadBool();
          break;
        }
        case 40: {
          UsePreOptimization = input.ReadBool();
          break;
        }
        case 50: {
          // A repeated field 6 in the input merges into the existing nested message instead of
          // replacing it.
          if (preOptimizerParameters_ == null) {
            PreOptimizerParameters = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters();
          }
          input.ReadMessage(PreOptimizerParameters);
          break;
        }
        case 56: {
          UseInputSchedule = input.ReadBool();
          break;
        }
        case 64: {
          RunConstructionHeuristic = input.ReadBool();
          break;
        }
        // 8000 is the varint tag for field 1000, the same value encoded as the two bytes written
        // by WriteTo.
        case 8000: {
          Debug = input.ReadBool();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the PelratroOptimizerParameters message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// A is 0, so it is the default that both WriteTo and MergeFrom skip.
    /// </summary>
    public enum Strategy {
      [pbr::OriginalName("A")] A = 0,
      [pbr::OriginalName("B")] B = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
