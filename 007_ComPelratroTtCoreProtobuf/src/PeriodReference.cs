/*
 * Defines a protobuf message pairing a 64-bit grid id (field 1) with an optional nested
 * PeriodCursor message (field 2), plus its copy, equality, hashing, binary writing, size and merge
 * logic. Fields holding their default (id 0, cursor null) are left out when writing and sizing, so
 * a zero id can't be told apart from an unset one. Tags the parser does not recognise are kept in
 * _unknownFields and written back out, so data added by newer schemas survives a read-write round
 * trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Pelratro.Tt.Core.Protobuf {

  #region Messages
  /// <summary>
  ///reference to a certain period, consists of the id of the WeekTimeGridEditor and a cursor referencing the element
  /// </summary>
  public sealed class PeriodReference : pb::IMessage<PeriodReference> {
    private static readonly pb::MessageParser<PeriodReference> _parser = new pb::MessageParser<PeriodReference>(() => new PeriodReference());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PeriodReference> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the reflection class's message list, so it
      // depends on that list's order.
      get { return global::Com.Pelratro.Tt.Core.Protobuf.TtCoreInterfaceReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PeriodReference() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PeriodReference(PeriodReference other) : this() {
      weekTimeGridId_ = other.weekTimeGridId_;
      // The cursor is deep-cloned so the copy and the source never share a mutable nested message;
      // the id is a value type and copies directly.
      PeriodCursor = other.periodCursor_ != null ? other.PeriodCursor.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PeriodReference Clone() {
      return new PeriodReference(this);
    }

    /// <summary>Field number for the "weekTimeGridId" field.</summary>
    public const int WeekTimeGridIdFieldNumber = 1;
    private long weekTimeGridId_;
    /// <summary>
    ///the id of the WeekTimeGridEditor to reference
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WeekTimeGridId {
      get { return weekTimeGridId_; }
      set {
        weekTimeGridId_ = value;
      }
    }

    /// <summary>Field number for the "periodCursor" field.</summary>
    public const int PeriodCursorFieldNumber = 2;
    private global::Com.Pelratro.Tt.Core.Protobuf.PeriodCursor periodCursor_;
    /// <summary>
    ///the cursor to reference the period
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Pelratro.Tt.Core.Protobuf.PeriodCursor PeriodCursor {
      get { return periodCursor_; }
      set {
        periodCursor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PeriodReference);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PeriodReference other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeekTimeGridId != other.WeekTimeGridId) return false;
      // Cursors are compared by value through their own Equals, and two null cursors count as
      // equal.
      if (!object.Equals(PeriodCursor, other.PeriodCursor)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id is skipped, so a default instance hashes to 1 unless it holds a cursor or
      // unknown fields.
      if (WeekTimeGridId != 0L) hash ^= WeekTimeGridId.GetHashCode();
      if (periodCursor_ != null) hash ^= PeriodCursor.GetHashCode();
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
      if (WeekTimeGridId != 0L) {
        // Tag 8 is field 1 shifted left by 3 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt64(WeekTimeGridId);
      }
      if (periodCursor_ != null) {
        // Tag 18 is field 2 shifted left by 3 with wire type 2 (length-delimited), and
        // WriteMessage prefixes the cursor with its byte length.
        output.WriteRawTag(18);
        output.WriteMessage(PeriodCursor);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeekTimeGridId != 0L) {
        // One byte for the tag plus the varint length, e.g. id 300 needs 2 varint bytes, so 3 in
        // all; a negative id always takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeekTimeGridId);
      }
      if (periodCursor_ != null) {
        // ComputeMessageSize already counts the length prefix as well as the cursor's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PeriodCursor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PeriodReference other) {
      if (other == null) {
        return;
      }
      // A zero id in other is treated as unset and leaves this id unchanged; any nonzero id
      // overwrites it.
      if (other.WeekTimeGridId != 0L) {
        WeekTimeGridId = other.WeekTimeGridId;
      }
      if (other.periodCursor_ != null) {
        // An existing cursor is merged into field by field rather than replaced.
        if (periodCursor_ == null) {
          PeriodCursor = new global::Com.Pelratro.Tt.Core.Protobuf.PeriodCursor();
        }
        PeriodCursor.MergeFrom(other.PeriodCursor);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored instead of dropped, so WriteTo can reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            WeekTimeGridId = input.ReadInt64();
            break;
          }
          case 18: {
            // If field 2 appears more than once, each occurrence merges into the same cursor
            // instead of replacing it.
            if (periodCursor_ == null) {
              PeriodCursor = new global::Com.Pelratro.Tt.Core.Protobuf.PeriodCursor();
            }
            input.ReadMessage(PeriodCursor);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
