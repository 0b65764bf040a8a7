/*
 * Holds two plain data messages in the Protocol Buffers format: Weights, thirteen 32-bit integers,
 * and GlobalIndicators, a single count of unscheduled periods. Each message reads itself from a
 * CodedInputStream in MergeFrom, writes itself to a CodedOutputStream in WriteTo, and reports its
 * encoded length in CalculateSize, which must agree with the bytes WriteTo emits. Fields left at
 * zero are treated as unset throughout: they are not written, not counted in the size, not copied
 * by the message overload of MergeFrom and not mixed into the hash. Tags that neither message
 * knows are kept in an unknown field set, so they survive a read and a later write.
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
/// Carries thirteen integer weights, one per named scheduling rule or preference; nothing here
/// limits their range, so any int, including a negative one, is stored and sent as given.
/// Declaration order differs from field number order: the teacher non-teaching field, number 9, is
/// declared second, but the wire order follows the numbers.
/// </summary>
public sealed class Weights : pb::IMessage<Weights>
{
  /// <summary>
  /// Shared parser whose factory builds a fresh empty Weights for each parse, so parsed messages
  /// never share state with one another.
  /// </summary>
  private static readonly pb::MessageParser<Weights> _parser = new pb::MessageParser<Weights>(() => new Weights());
  /// <summary>
  /// Receives every tag read by MergeFrom that matches no case below; it stays null until the first
  /// such tag, and WriteTo and CalculateSize include whatever it holds.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// The wire tag is the field number shifted left three bits, combined with wire type 0 for
  /// varints, so field 1 becomes tag 8 and field 13 becomes tag 104. Changing a number here makes
  /// data already encoded decode into the wrong field.
  /// </summary>
  public const int AvoidStudentGroupNonTeachingPeriodsFieldNumber = 1;
  private int avoidStudentGroupNonTeachingPeriods_;

  /// <summary>
  /// Field number 9, not 2: its tag is 72 (9 times 8), so WriteTo emits it after field 8 and
  /// MergeFrom reads it in case 72.
  /// </summary>
  public const int AvoidTeacherNonTeachingPeriodViolationsFieldNumber = 9;
  private int avoidTeacherNonTeachingPeriodViolations_;

  public const int AvoidBlockConstraintViolationsFieldNumber = 2;
  private int avoidBlockConstraintViolations_;

  public const int AvoidSubjectMoreThanOncePerDayFieldNumber = 3;
  private int avoidSubjectMoreThanOncePerDay_;

  public const int TimePreferencesStudentGroupsFieldNumber = 4;
  private int timePreferencesStudentGroups_;

  public const int TimePreferencesTeachersFieldNumber = 5;
  private int timePreferencesTeachers_;

  public const int TimePreferencesRoomsFieldNumber = 6;
  private int timePreferencesRooms_;

  public const int TimePreferencesSubjectsFieldNumber = 7;
  private int timePreferencesSubjects_;

  public const int PreferTemporalSpreadSubjectStudentGroupCombinationFieldNumber = 8;
  private int preferTemporalSpreadSubjectStudentGroupCombination_;

  /// <summary>
  /// Fields 10 to 13 continue after 9; every field number here is at most 15, so each tag fits in
  /// one byte, which CalculateSize relies on when it adds 1 per field.
  /// </summary>
  public const int AvoidTeacherNmbPeriodsPerDayViolationsFieldNumber = 10;
  private int avoidTeacherNmbPeriodsPerDayViolations_;

  public const int AvoidStudentGroupNmbPeriodsPerDayViolationsFieldNumber = 11;
  private int avoidStudentGroupNmbPeriodsPerDayViolations_;

  public const int AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolationsFieldNumber = 12;
  private int avoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations_;

  public const int AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolationsFieldNumber = 13;
  private int avoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations_;

  /// <summary>
  /// Static entry point for decoding, for example Weights.Parser.ParseFrom(bytes); the attribute on
  /// this and each member below makes the debugger step over them by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Weights> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up entry 29 of the message types listed by the file's reflection descriptor; the index
    // has to match this message's position in that list, or reflection and JSON formatting would
    // describe a different message.
    get { return global::Com.Pelratro.Tt.Core.Protobuf.TtCoreInterfaceReflection.Descriptor.MessageTypes[29]; }
  }

  /// <summary>
  /// Explicit interface implementation, so callers holding an IMessage get the same static
  /// descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Every weight starts at 0, which the rest of the class treats as unset, and the unknown set
  /// starts null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Weights() {
  }

  /// <summary>
  /// Backs Clone; every field is an int, so assigning them copies them fully, and the unknown field
  /// set is cloned rather than shared, so later merges into either message leave the other
  /// untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Weights(Weights other) : this() {
    avoidStudentGroupNonTeachingPeriods_ = other.avoidStudentGroupNonTeachingPeriods_;
    avoidTeacherNonTeachingPeriodViolations_ = other.avoidTeacherNonTeachingPeriodViolations_;
    avoidBlockConstraintViolations_ = other.avoidBlockConstraintViolations_;
    avoidSubjectMoreThanOncePerDay_ = other.avoidSubjectMoreThanOncePerDay_;
    timePreferencesStudentGroups_ = other.timePreferencesStudentGroups_;
    timePreferencesTeachers_ = other.timePreferencesTeachers_;
    timePreferencesRooms_ = other.timePreferencesRooms_;
    timePreferencesSubjects_ = other.timePreferencesSubjects_;
    preferTemporalSpreadSubjectStudentGroupCombination_ = other.preferTemporalSpreadSubjectStudentGroupCombination_;
    avoidTeacherNmbPeriodsPerDayViolations_ = other.avoidTeacherNmbPeriodsPerDayViolations_;
    avoidStudentGroupNmbPeriodsPerDayViolations_ = other.avoidStudentGroupNmbPeriodsPerDayViolations_;
    avoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations_ = other.avoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations_;
    avoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations_ = other.avoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns an independent copy; changing a property on the copy leaves the source unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Weights Clone() {
    return new Weights(this);
  }

  /// <summary>
  /// Setters store any int without checks; once encoded, a value of 0 cannot be told apart from a
  /// field that was never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidStudentGroupNonTeachingPeriods {
    get { return avoidStudentGroupNonTeachingPeriods_; }
    set {
      avoidStudentGroupNonTeachingPeriods_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidTeacherNonTeachingPeriodViolations {
    get { return avoidTeacherNonTeachingPeriodViolations_; }
    set {
      avoidTeacherNonTeachingPeriodViolations_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidBlockConstraintViolations {
    get { return avoidBlockConstraintViolations_; }
    set {
      avoidBlockConstraintViolations_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidSubjectMoreThanOncePerDay {
    get { return avoidSubjectMoreThanOncePerDay_; }
    set {
      avoidSubjectMoreThanOncePerDay_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimePreferencesStudentGroups {
    get { return timePreferencesStudentGroups_; }
    set {
      timePreferencesStudentGroups_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimePreferencesTeachers {
    get { return timePreferencesTeachers_; }
    set {
      timePreferencesTeachers_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimePreferencesRooms {
    get { return timePreferencesRooms_; }
    set {
      timePreferencesRooms_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimePreferencesSubjects {
    get { return timePreferencesSubjects_; }
    set {
      timePreferencesSubjects_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PreferTemporalSpreadSubjectStudentGroupCombination {
    get { return preferTemporalSpreadSubjectStudentGroupCombination_; }
    set {
      preferTemporalSpreadSubjectStudentGroupCombination_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidTeacherNmbPeriodsPerDayViolations {
    get { return avoidTeacherNmbPeriodsPerDayViolations_; }
    set {
      avoidTeacherNmbPeriodsPerDayViolations_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidStudentGroupNmbPeriodsPerDayViolations {
    get { return avoidStudentGroupNmbPeriodsPerDayViolations_; }
    set {
      avoidStudentGroupNmbPeriodsPerDayViolations_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations {
    get { return avoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations_; }
    set {
      avoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations {
    get { return avoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations_; }
    set {
      avoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // An argument of any other type, or null, becomes null through the as cast and so compares
    // unequal.
    return Equals(other as Weights);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Weights other) {
    // Null is never equal and the same instance always is; otherwise fields are compared one by
    // one and the first difference returns false.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (AvoidStudentGroupNonTeachingPeriods != other.AvoidStudentGroupNonTeachingPeriods) return false;
    if (AvoidTeacherNonTeachingPeriodViolations != other.AvoidTeacherNonTeachingPeriodViolations) return false;
    if (AvoidBlockConstraintViolations != other.AvoidBlockConstraintViolations) return false;
    if (AvoidSubjectMoreThanOncePerDay != other.AvoidSubjectMoreThanOncePerDay) return false;
    if (TimePreferencesStudentGroups != other.TimePreferencesStudentGroups) return false;
    if (TimePreferencesTeachers != other.TimePreferencesTeachers) return false;
    if (TimePreferencesRooms != other.TimePreferencesRooms) return false;
    if (TimePreferencesSubjects != other.TimePreferencesSubjects) return false;
    if (PreferTemporalSpreadSubjectStudentGroupCombination != other.PreferTemporalSpreadSubjectStudentGroupCombination) return false;
    if (AvoidTeacherNmbPeriodsPerDayViolations != other.AvoidTeacherNmbPeriodsPerDayViolations) return false;
    if (AvoidStudentGroupNmbPeriodsPerDayViolations != other.AvoidStudentGroupNmbPeriodsPerDayViolations) return false;
    if (AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations != other.AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations) return false;
    if (AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations != other.AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations) return false;
    // Messages whose known fields all match still differ if their unknown fields differ; the
    // static Equals treats two null sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each nonzero field; an int hashes to itself, so weights 3 and 5 with
    // the rest zero give 1 ^ 3 ^ 5 = 7. Equal messages always hash alike, while different ones can
    // collide, for example when two fields swap values.
    int hash = 1;
    if (AvoidStudentGroupNonTeachingPeriods != 0) hash ^= AvoidStudentGroupNonTeachingPeriods.GetHashCode();
    if (AvoidTeacherNonTeachingPeriodViolations != 0) hash ^= AvoidTeacherNonTeachingPeriodViolations.GetHashCode();
    if (AvoidBlockConstraintViolations != 0) hash ^= AvoidBlockConstraintViolations.GetHashCode();
    if (AvoidSubjectMoreThanOncePerDay != 0) hash ^= AvoidSubjectMoreThanOncePerDay.GetHashCode();
    if (TimePreferencesStudentGroups != 0) hash ^= TimePreferencesStudentGroups.GetHashCode();
    if (TimePreferencesTeachers != 0) hash ^= TimePreferencesTeachers.GetHashCode();
    if (TimePreferencesRooms != 0) hash ^= TimePreferencesRooms.GetHashCode();
    if (TimePreferencesSubjects != 0) hash ^= TimePreferencesSubjects.GetHashCode();
    if (PreferTemporalSpreadSubjectStudentGroupCombination != 0) hash ^= PreferTemporalSpreadSubjectStudentGroupCombination.GetHashCode();
    if (AvoidTeacherNmbPeriodsPerDayViolations != 0) hash ^= AvoidTeacherNmbPeriodsPerDayViolations.GetHashCode();
    if (AvoidStudentGroupNmbPeriodsPerDayViolations != 0) hash ^= AvoidStudentGroupNmbPeriodsPerDayViolations.GetHashCode();
    if (AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations != 0) hash ^= AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations.GetHashCode();
    if (AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations != 0) hash ^= AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations.GetHashCode();
    // Unknown fields take part in the hash just as they take part in Equals.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as diagnostic JSON, for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are emitted in ascending field number, each as a one-byte tag followed by a varint,
    // and zero fields are skipped entirely. For example, AvoidStudentGroupNonTeachingPeriods = 5
    // with all else zero produces the two bytes 8 and 5.
    if (AvoidStudentGroupNonTeachingPeriods != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(AvoidStudentGroupNonTeachingPeriods);
    }
    if (AvoidBlockConstraintViolations != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(AvoidBlockConstraintViolations);
    }
    if (AvoidSubjectMoreThanOncePerDay != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(AvoidSubjectMoreThanOncePerDay);
    }
    if (TimePreferencesStudentGroups != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(TimePreferencesStudentGroups);
    }
    if (TimePreferencesTeachers != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(TimePreferencesTeachers);
    }
    if (TimePreferencesRooms != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(TimePreferencesRooms);
    }
    if (TimePreferencesSubjects != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(TimePreferencesSubjects);
    }
    if (PreferTemporalSpreadSubjectStudentGroupCombination != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(PreferTemporalSpreadSubjectStudentGroupCombination);
    }
    // Field 9 is written here, after field 8, even though its property is declared second;
    // MergeFrom accepts tags in any order, so the position only keeps the output in number order.
    if (AvoidTeacherNonTeachingPeriodViolations != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(AvoidTeacherNonTeachingPeriodViolations);
    }
    if (AvoidTeacherNmbPeriodsPerDayViolations != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(AvoidTeacherNmbPeriodsPerDayViolations);
    }
    if (AvoidStudentGroupNmbPeriodsPerDayViolations != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(AvoidStudentGroupNmbPeriodsPerDayViolations);
    }
    if (AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations);
    }
    if (AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations);
    }
    // Unknown fields go last, after every known field, so bytes kept from an earlier read are
    // emitted again.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Sizes the output before writing, following the same zero rule as WriteTo: 1 tag byte plus
    // the varint length of each nonzero field. A value of 5 adds 2 bytes and 300 adds 3, while any
    // negative value adds 11, because a negative int32 is sign-extended to ten varint bytes. The
    // checks run in a different order than WriteTo, which is harmless because only the total is
    // returned.
    int size = 0;
    if (AvoidStudentGroupNonTeachingPeriods != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidStudentGroupNonTeachingPeriods);
    }
    if (AvoidTeacherNonTeachingPeriodViolations != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidTeacherNonTeachingPeriodViolations);
    }
    if (AvoidBlockConstraintViolations != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidBlockConstraintViolations);
    }
    if (AvoidSubjectMoreThanOncePerDay != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidSubjectMoreThanOncePerDay);
    }
    if (TimePreferencesStudentGroups != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimePreferencesStudentGroups);
    }
    if (TimePreferencesTeachers != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimePreferencesTeachers);
    }
    if (TimePreferencesRooms != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimePreferencesRooms);
    }
    if (TimePreferencesSubjects != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimePreferencesSubjects);
    }
    if (PreferTemporalSpreadSubjectStudentGroupCombination != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreferTemporalSpreadSubjectStudentGroupCombination);
    }
    if (AvoidTeacherNmbPeriodsPerDayViolations != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidTeacherNmbPeriodsPerDayViolations);
    }
    if (AvoidStudentGroupNmbPeriodsPerDayViolations != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidStudentGroupNmbPeriodsPerDayViolations);
    }
    if (AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations);
    }
    if (AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Weights other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only nonzero source fields overwrite; a zero in other cannot reset a field here, so merging
    // a message whose field is 0 into one where it is 4 leaves it at 4.
    if (other.AvoidStudentGroupNonTeachingPeriods != 0) {
      AvoidStudentGroupNonTeachingPeriods = other.AvoidStudentGroupNonTeachingPeriods;
    }
    if (other.AvoidTeacherNonTeachingPeriodViolations != 0) {
      AvoidTeacherNonTeachingPeriodViolations = other.AvoidTeacherNonTeachingPeriodViolations;
    }
    if (other.AvoidBlockConstraintViolations != 0) {
      AvoidBlockConstraintViolations = other.AvoidBlockConstraintViolations;
    }
    if (other.AvoidSubjectMoreThanOncePerDay != 0) {
      AvoidSubjectMoreThanOncePerDay = other.AvoidSubjectMoreThanOncePerDay;
    }
    if (other.TimePreferencesStudentGroups != 0) {
      TimePreferencesStudentGroups = other.TimePreferencesStudentGroups;
    }
    if (other.TimePreferencesTeachers != 0) {
      TimePreferencesTeachers = other.TimePreferencesTeachers;
    }
    if (other.TimePreferencesRooms != 0) {
      TimePreferencesRooms = other.TimePreferencesRooms;
    }
    if (other.TimePreferencesSubjects != 0) {
      TimePreferencesSubjects = other.TimePreferencesSubjects;
    }
    if (other.PreferTemporalSpreadSubjectStudentGroupCombination != 0) {
      PreferTemporalSpreadSubjectStudentGroupCombination = other.PreferTemporalSpreadSubjectStudentGroupCombination;
    }
    if (other.AvoidTeacherNmbPeriodsPerDayViolations != 0) {
      AvoidTeacherNmbPeriodsPerDayViolations = other.AvoidTeacherNmbPeriodsPerDayViolations;
    }
    if (other.AvoidStudentGroupNmbPeriodsPerDayViolations != 0) {
      AvoidStudentGroupNmbPeriodsPerDayViolations = other.AvoidStudentGroupNmbPeriodsPerDayViolations;
    }
    if (other.AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations != 0) {
      AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations = other.AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations;
    }
    if (other.AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations != 0) {
      AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations = other.AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0, meaning the end of the input or of the current length
    // limit. Fields absent from the input keep their current values, so parsing relies on the
    // fresh instance the parser creates. A repeated tag overwrites, so the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag, including a known field number with an unexpected wire type, such as
          // tag 10 (field 1, length-delimited), goes to the unknown set, which consumes its bytes
          // so the loop can move on to the next tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          AvoidStudentGroupNonTeachingPeriods = input.ReadInt32();
          break;
        }
        case 16: {
          AvoidBlockConstraintViolations = input.ReadInt32();
          break;
        }
        case 24: {
          AvoidSubjectMoreThanOncePerDay = input.ReadInt32();
          break;
        }
        case 32: {
          TimePreferencesStudentGroups = input.ReadInt32();
          break;
        }
        case 40: {
          TimePreferencesTeachers = input.ReadInt32();
          break;
        }
        case 48: {
          TimePreferencesRooms = input.ReadInt32();
          break;
        }
        case 56: {
          TimePreferencesSubjects = input.ReadInt32();
          break;
        }
        case 64: {
          PreferTemporalSpreadSubjectStudentGroupCombination = input.ReadInt32();
          break;
        }
        case 72: {
          AvoidTeacherNonTeachingPeriodViolations = input.ReadInt32();
          break;
        }
        case 80: {
          AvoidTeacherNmbPeriodsPerDayViolations = input.ReadInt32();
          break;
        }
        case 88: {
          AvoidStudentGroupNmbPeriodsPerDayViolations = input.ReadInt32();
          break;
        }
        case 96: {
          AvoidStudentGroupMaxNmbMainSubjectPeriodsPerDayViolations = input.ReadInt32();
          break;
        }
        case 104: {
          AvoidStudentGroupMaxNmbConsecutiveMainSubjectPeriodsViolations = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Global performance indicators of the timetable
/// </summary>
public sealed class GlobalIndicators : pb::IMessage<GlobalIndicators>
{
  /// <summary>
  /// Same parser pattern as Weights: one fresh instance per parse.
  /// </summary>
  private static readonly pb::MessageParser<GlobalIndicators> _parser = new pb::MessageParser<GlobalIndicators>(() => new GlobalIndicators());
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Field 1 travels as tag 8; nothing here stops a negative count from being stored or sent.
  /// </summary>
  public const int TotalNmbUnscheduledPeriodsFieldNumber = 1;
  private int totalNmbUnscheduledPeriods_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GlobalIndicators> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Entry 30 in the descriptor's message list, the position right after Weights.
    get { return global::Com.Pelratro.Tt.Core.Protobuf.TtCoreInterfaceReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GlobalIndicators() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GlobalIndicators(GlobalIndicators other) : this() {
    // Copies the count and clones the unknown set, so Clone yields a message independent of its
    // source.
    totalNmbUnscheduledPeriods_ = other.totalNmbUnscheduledPeriods_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GlobalIndicators Clone() {
    return new GlobalIndicators(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalNmbUnscheduledPeriods {
    get { return totalNmbUnscheduledPeriods_; }
    set {
      totalNmbUnscheduledPeriods_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Objects of another type, or null, compare unequal through the as cast.
    return Equals(other as GlobalIndicators);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GlobalIndicators other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equal only when the counts match and the unknown fields match as well.
    if (TotalNmbUnscheduledPeriods != other.TotalNmbUnscheduledPeriods) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same scheme as Weights: a count of 4 with no unknown fields hashes to 1 ^ 4 = 5, while an
    // unset count leaves the hash at 1.
    int hash = 1;
    if (TotalNmbUnscheduledPeriods != 0) hash ^= TotalNmbUnscheduledPeriods.GetHashCode();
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
    // A zero count writes nothing, so a message holding zero and no unknown fields encodes to zero
    // bytes; a count of 12 encodes as the two bytes 8 and 12.
    if (TotalNmbUnscheduledPeriods != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(TotalNmbUnscheduledPeriods);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // A count of 12 gives 1 + 1 = 2 bytes; 128 needs a two-byte varint and gives 3, matching what
    // WriteTo emits.
    if (TotalNmbUnscheduledPeriods != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalNmbUnscheduledPeriods);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GlobalIndicators other) {
    if (other == null) {
      return;
    }
    // A zero count in other does not overwrite the count here.
    if (other.TotalNmbUnscheduledPeriods != 0) {
      TotalNmbUnscheduledPeriods = other.TotalNmbUnscheduledPeriods;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until tag 0; tag 8 sets the count, a repeated tag keeps the last value, and every
    // other tag is kept in the unknown set.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          TotalNmbUnscheduledPeriods = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
