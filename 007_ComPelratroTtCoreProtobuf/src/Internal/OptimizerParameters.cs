/*
 * Holds exactly one of three optimizer parameter messages as a protobuf oneof. Whichever option is
 * set lives in a single object field, paired with a case tag that says which option it is. The
 * typed property setters and ClearOptimizerParameters are the only code that changes that pair,
 * which keeps the tag and the stored object consistent. WriteTo and CalculateSize cover at most
 * the one active option, plus any unknown fields kept from parsing. When the same option appears
 * again during parsing, MergeFrom(CodedInputStream) merges it into the existing submessage instead
 * of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Pelratro.Tt.Core.Protobuf.Internal {

#region Messages
/// <summary>
/// Specify optimizer and parameters to parameterize it
/// </summary>
public sealed class OptimizerParameters : pb::IMessage<OptimizerParameters> {
  /// <summary>
  /// A single parser serves all callers; its factory creates an empty message that the parser then
  /// fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<OptimizerParameters> _parser = new pb::MessageParser<OptimizerParameters>(() => new OptimizerParameters());
  /// <summary>
  /// Stays null until a field with an unrecognised tag is read; such fields are kept here so
  /// WriteTo can emit them again.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<OptimizerParameters> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects this type from the file descriptor's message list, so it depends on the
    // order in which messages are declared in the schema.
    get { return global::Com.Pelratro.Tt.Core.Protobuf.Internal.TtCoreInternalReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OptimizerParameters() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OptimizerParameters(OptimizerParameters other) : this() {
    // Only the active option is deep-copied through Clone; when the source's case is None, nothing
    // is assigned and the copy stays empty.
    switch (other.OptimizerParametersCase) {
      case OptimizerParametersOneofCase.PelratroOptimizer:
        PelratroOptimizer = other.PelratroOptimizer.Clone();
        break;
      case OptimizerParametersOneofCase.PreOptimizer:
        PreOptimizer = other.PreOptimizer.Clone();
        break;
      case OptimizerParametersOneofCase.GrpcOptimizer:
        GrpcOptimizer = other.GrpcOptimizer.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OptimizerParameters Clone() {
    return new OptimizerParameters(this);
  }

  /// <summary>Field number for the "pelratro_optimizer" field.</summary>
  public const int PelratroOptimizerFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters PelratroOptimizer {
    // Returns null whenever another option is active, so an object stored for a different case is
    // never cast to the wrong type.
    get { return optimizerParametersCase_ == OptimizerParametersOneofCase.PelratroOptimizer ? (global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters) optimizerParameters_ : null; }
    set {
      // Assigning null clears the whole oneof to None, even when a different option was active;
      // assigning a value replaces whatever option was set before.
      optimizerParameters_ = value;
      optimizerParametersCase_ = value == null ? OptimizerParametersOneofCase.None : OptimizerParametersOneofCase.PelratroOptimizer;
    }
  }

  /// <summary>Field number for the "pre_optimizer" field.</summary>
  public const int PreOptimizerFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters PreOptimizer {
    get { return optimizerParametersCase_ == OptimizerParametersOneofCase.PreOptimizer ? (global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters) optimizerParameters_ : null; }
    set {
      optimizerParameters_ = value;
      optimizerParametersCase_ = value == null ? OptimizerParametersOneofCase.None : OptimizerParametersOneofCase.PreOptimizer;
    }
  }

  /// <summary>Field number for the "grpc_optimizer" field.</summary>
  public const int GrpcOptimizerFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Pelratro.Tt.Core.Protobuf.Internal.GRpcOptimizerParameters GrpcOptimizer {
    get { return optimizerParametersCase_ == OptimizerParametersOneofCase.GrpcOptimizer ? (global::Com.Pelratro.Tt.Core.Protobuf.Internal.GRpcOptimizerParameters) optimizerParameters_ : null; }
    set {
      optimizerParameters_ = value;
      optimizerParametersCase_ = value == null ? OptimizerParametersOneofCase.None : OptimizerParametersOneofCase.GrpcOptimizer;
    }
  }

  /// <summary>
  /// Shared storage for all three options; the setters and ClearOptimizerParameters keep its
  /// runtime type in step with optimizerParametersCase_.
  /// </summary>
  private object optimizerParameters_;
  /// <summary>Enum of possible cases for the "optimizer_parameters" oneof.</summary>
  public enum OptimizerParametersOneofCase {
    /// <summary>
    /// None means no option is set; each other value equals the field number of its option.
    /// </summary>
    None = 0,
    PelratroOptimizer = 1,
    PreOptimizer = 2,
    GrpcOptimizer = 3,
  }
  private OptimizerParametersOneofCase optimizerParametersCase_ = OptimizerParametersOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public OptimizerParametersOneofCase OptimizerParametersCase {
    get { return optimizerParametersCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOptimizerParameters() {
    // Resetting both fields makes every getter return null and keeps WriteTo from writing any
    // option.
    optimizerParametersCase_ = OptimizerParametersOneofCase.None;
    optimizerParameters_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as OptimizerParameters);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(OptimizerParameters other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Getters for inactive options return null, so these three comparisons can only differ on an
    // option that is active in at least one of the two messages.
    if (!object.Equals(PelratroOptimizer, other.PelratroOptimizer)) return false;
    if (!object.Equals(PreOptimizer, other.PreOptimizer)) return false;
    if (!object.Equals(GrpcOptimizer, other.GrpcOptimizer)) return false;
    if (OptimizerParametersCase != other.OptimizerParametersCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only the active option contributes to the hash; the case number is then mixed in, so two
    // empty messages hash to the same value.
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.PelratroOptimizer) hash ^= PelratroOptimizer.GetHashCode();
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.PreOptimizer) hash ^= PreOptimizer.GetHashCode();
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.GrpcOptimizer) hash ^= GrpcOptimizer.GetHashCode();
    hash ^= (int) optimizerParametersCase_;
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
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.PelratroOptimizer) {
      // Wire tag 10 is (field 1 << 3) | 2, where 2 is the length-delimited type used for
      // submessages; likewise 18 is field 2 and 26 is field 3.
      output.WriteRawTag(10);
      output.WriteMessage(PelratroOptimizer);
    }
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.PreOptimizer) {
      output.WriteRawTag(18);
      output.WriteMessage(PreOptimizer);
    }
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.GrpcOptimizer) {
      output.WriteRawTag(26);
      output.WriteMessage(GrpcOptimizer);
    }
    // Unknown fields are written after the known option, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.PelratroOptimizer) {
      // The 1 covers the tag, since every tag here fits in a single varint byte;
      // ComputeMessageSize adds the length prefix and the body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PelratroOptimizer);
    }
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.PreOptimizer) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreOptimizer);
    }
    if (optimizerParametersCase_ == OptimizerParametersOneofCase.GrpcOptimizer) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GrpcOptimizer);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(OptimizerParameters other) {
    if (other == null) {
      return;
    }
    // If this message already holds the same option as other, the two are merged field by field.
    // For a different option the getter returns null, so a fresh submessage is assigned, which
    // switches the case and drops the previous option. For example, a message holding PreOptimizer
    // merged with one holding GrpcOptimizer ends up holding only a copy of the GrpcOptimizer
    // values.
    switch (other.OptimizerParametersCase) {
      case OptimizerParametersOneofCase.PelratroOptimizer:
        if (PelratroOptimizer == null) {
          PelratroOptimizer = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters();
        }
        PelratroOptimizer.MergeFrom(other.PelratroOptimizer);
        break;
      case OptimizerParametersOneofCase.PreOptimizer:
        if (PreOptimizer == null) {
          PreOptimizer = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters();
        }
        PreOptimizer.MergeFrom(other.PreOptimizer);
        break;
      case OptimizerParametersOneofCase.GrpcOptimizer:
        if (GrpcOptimizer == null) {
          GrpcOptimizer = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.GRpcOptimizerParameters();
        }
        GrpcOptimizer.MergeFrom(other.GrpcOptimizer);
        break;
    }

    // Unknown fields from other are added to this message's set, which is created on demand.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited submessage, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not handled below, including a known field number with an unexpected wire
          // type, is stored as an unknown field rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Builds into a new instance seeded from the current value only when this option is
          // already active, then reads the bytes on top. A repeated field 1 therefore merges with
          // the earlier one, while the setter assignment switches the case away from any other
          // option.
          global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters subBuilder = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.PelratroOptimizerParameters();
          if (optimizerParametersCase_ == OptimizerParametersOneofCase.PelratroOptimizer) {
            subBuilder.MergeFrom(PelratroOptimizer);
          }
          input.ReadMessage(subBuilder);
          PelratroOptimizer = subBuilder;
          break;
        }
        case 18: {
          global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters subBuilder = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.PreOptimizerParameters();
          if (optimizerParametersCase_ == OptimizerParametersOneofCase.PreOptimizer) {
            subBuilder.MergeFrom(PreOptimizer);
          }
          input.ReadMessage(subBuilder);
          PreOptimizer = subBuilder;
          break;
        }
        case 26: {
          global::Com.Pelratro.Tt.Core.Protobuf.Internal.GRpcOptimizerParameters subBuilder = new global::Com.Pelratro.Tt.Core.Protobuf.Internal.GRpcOptimizerParameters();
          if (optimizerParametersCase_ == OptimizerParametersOneofCase.GrpcOptimizer) {
            subBuilder.MergeFrom(GrpcOptimizer);
          }
          input.ReadMessage(subBuilder);
          GrpcOptimizer = subBuilder;
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
