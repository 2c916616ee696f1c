/*
 * Holds the reply to the end of a story stage and moves it to and from the protocol-buffer wire
 * format of the Google.ProtocolBuffers lite runtime. It carries a required result code, an
 * optional clear flag, a stage id and a nested reward. Each field has a has-flag that records
 * whether it was set, and only set fields are written, sized, hashed, compared or merged. Callers
 * build messages through the nested Builder, which shares a read-only message until the first
 * write and then copies it. The static ParseFrom methods each create a fresh Builder, merge the
 * input into it and finish with BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_STORY_STAGE_END_ACK : pb::GeneratedMessageLite<P_STORY_STAGE_END_ACK, P_STORY_STAGE_END_ACK.Builder>
    {
        private P_STORY_STAGE_END_ACK() { }
        /// <summary>
        /// Every empty Builder starts out pointing at this one shared instance, so the message
        /// setters throw rather than let it change.
        /// </summary>
        private static readonly P_STORY_STAGE_END_ACK defaultInstance = new P_STORY_STAGE_END_ACK().MakeReadOnly();
        /// <summary>
        /// These names must stay in ordinal sort order, because MergeFrom looks them up with
        /// Array.BinarySearch. The tags array below runs parallel to it by index. That is why
        /// WriteTo reads field_names[1] for Result and field_names[0] for IsClear.
        /// </summary>
        private static readonly string[] _pSTORYSTAGEENDACKFieldNames = new string[] { "IsClear", "Result", "StageId", "StoryStageReward" };
        /// <summary>
        /// Each tag is field number shifted left by three, ORed with the wire type: IsClear
        /// 2&lt;&lt;3=16, Result 1&lt;&lt;3=8, StageId 3&lt;&lt;3=24, and StoryStageReward
        /// (4&lt;&lt;3)|2=34 for a length-delimited message.
        /// </summary>
        private static readonly uint[] _pSTORYSTAGEENDACKFieldTags = new uint[] { 16, 8, 24, 34 };

        static P_STORY_STAGE_END_ACK()
        {
			// The comparison result is discarded. Reading AC.Protocol.Descriptor only forces that
			// type's static initialisation to run before this message is first used.
			object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public static P_STORY_STAGE_END_ACK DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override P_STORY_STAGE_END_ACK DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override P_STORY_STAGE_END_ACK ThisMessage {
            get { return this; }
        }

        public const int ResultFieldNumber = 1;
        private bool hasResult;
        private global::AC.P_STORY_STAGE_END_ACK.Types.EResultCode result_;
        public bool HasResult {
          get { return hasResult; }
        }
        public global::AC.P_STORY_STAGE_END_ACK.Types.EResultCode Result {
          get { return result_; }
          // Resetting memoizedSerializedSize to -1 makes the next SerializedSize read recount the
          // bytes with the new value.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }
        
        public const int IsClearFieldNumber = 2;
        private bool hasIsClear;
        private bool isClear_;
        public bool HasIsClear {
          get { return hasIsClear; }
        }
        public bool IsClear {
          get { return isClear_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); isClear_ = value; hasIsClear = true; memoizedSerializedSize = -1; }
        }
        
        public const int StageIdFieldNumber = 3;
        private bool hasStageId;
        private uint stageId_;
        public bool HasStageId {
          get { return hasStageId; }
        }
        [global::System.CLSCompliant(false)]
        public uint StageId {
          get { return stageId_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
        }
        
        public const int StoryStageRewardFieldNumber = 4;
        private bool hasStoryStageReward;
        private global::AC.S_REWARD storyStageReward_;
        public bool HasStoryStageReward {
          get { return hasStoryStageReward; }
        }
        public global::AC.S_REWARD StoryStageReward {
          // An unset reward reads as S_REWARD.DefaultInstance rather than null, so use
          // HasStoryStageReward to tell "absent" from "empty".
          get { return storyStageReward_ ?? global::AC.S_REWARD.DefaultInstance; }
        }
        
        /// <summary>
        /// Result is the only field that must be present. The reward is checked recursively, and
        /// only when it is set.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasResult) return false;
            if (HasStoryStageReward) {
              if (!StoryStageReward.IsInitialized) return false;
            }
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _pSTORYSTAGEENDACKFieldNames;
          // Fields are written in field-number order 1 to 4, which differs from the alphabetical
          // order of the names array.
          if (hasResult) {
            output.WriteEnum(1, field_names[1], (int) Result, Result);
          }
          if (hasIsClear) {
            output.WriteBool(2, field_names[0], IsClear);
          }
          if (hasStageId) {
            output.WriteUInt32(3, field_names[2], StageId);
          }
          if (hasStoryStageReward) {
            output.WriteMessage(4, field_names[3], StoryStageReward);
          }
        }
        
        /// <summary>
        /// The value -1 marks the size as not yet computed. Every setter puts it back to -1.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Each set field adds its tag bytes plus its value bytes. For example, Result 4, IsClear
        /// true and StageId 300 give 2 + 2 + 3 = 7 bytes, since 300 needs a two-byte varint.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasResult) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
          }
          if (hasIsClear) {
            size += pb::CodedOutputStream.ComputeBoolSize(2, IsClear);
          }
          if (hasStageId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, StageId);
          }
          if (hasStoryStageReward) {
            size += pb::CodedOutputStream.ComputeMessageSize(4, StoryStageReward);
          }
          memoizedSerializedSize = size;
          return size;
        }
        public override int GetHashCode() {
          // Starting from the type's hash and XORing in only set fields keeps the hash in line
          // with Equals, which ignores unset fields.
          int hash = GetType().GetHashCode();
          if (hasResult) hash ^= result_.GetHashCode();
          if (hasIsClear) hash ^= isClear_.GetHashCode();
          if (hasStageId) hash ^= stageId_.GetHashCode();
          if (hasStoryStageReward) hash ^= storyStageReward_.GetHashCode();
          return hash;
        }
        
        public override bool Equals(object obj) {
          P_STORY_STAGE_END_ACK other = obj as P_STORY_STAGE_END_ACK;
          if (other == null) return false;
          // The has-flags must match before values are compared. An explicit IsClear=false
          // therefore differs from an unset IsClear.
          if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
          if (hasIsClear != other.hasIsClear || (hasIsClear && !isClear_.Equals(other.isClear_))) return false;
          if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
          if (hasStoryStageReward != other.hasStoryStageReward || (hasStoryStageReward && !storyStageReward_.Equals(other.storyStageReward_))) return false;
          return true;
        }
        
        /// <summary>
        /// Each field is passed to PrintField along with its has-flag, which lets it tell set
        /// values from unset ones.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Result", hasResult, result_, writer);
          PrintField("IsClear", hasIsClear, isClear_, writer);
          PrintField("StageId", hasStageId, stageId_, writer);
          PrintField("StoryStageReward", hasStoryStageReward, storyStageReward_, writer);
        }
        
        public static P_STORY_STAGE_END_ACK ParseFrom(pb::ByteString data) {
          // MergeFrom returns the base builder type, so the cast back to Builder is needed to
          // reach BuildParsed.
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited variants expect a varint length prefix before the message bytes, which
        /// lets several messages follow one another in a single stream.
        /// </summary>
        public static P_STORY_STAGE_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The instance is returned unchanged. Read-only status is tracked only by the Builder's
        /// resultIsReadOnly flag.
        /// </summary>
        private P_STORY_STAGE_END_ACK MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_STORY_STAGE_END_ACK prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_END_ACK, Builder> {
          /// <summary>
          /// While this is true, result may be shared with other code (the default instance or an
          /// already built message), so it must be copied before any write.
          /// </summary>
          private bool resultIsReadOnly = true;
          private P_STORY_STAGE_END_ACK result;
          public Builder() {
            result = P_STORY_STAGE_END_ACK.DefaultInstance;
            resultIsReadOnly = true;
          }
        
          /// <summary>
          /// The prototype is held by reference. Copying waits until PrepareBuilder runs on the
          /// first mutation.
          /// </summary>
          internal Builder(P_STORY_STAGE_END_ACK cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Copy-on-write: a shared message is swapped for a fresh private one, and its set fields
          /// are merged in. The flag must be cleared before MergeFrom. Otherwise the PrepareBuilder
          /// call inside MergeFrom would start copying again and recurse without end.
          /// </summary>
          private P_STORY_STAGE_END_ACK PrepareBuilder() {
            if (resultIsReadOnly) {
              P_STORY_STAGE_END_ACK original = result;
              result = new P_STORY_STAGE_END_ACK();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          protected override P_STORY_STAGE_END_ACK MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }

          /// <summary>
          /// Clearing means pointing back at the shared default instance, not wiping fields in
          /// place. Any message built earlier stays untouched.
          /// </summary>
          public override Builder Clear() {
            result = P_STORY_STAGE_END_ACK.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders. A private one is copied so that the
          /// two builders never change the same object.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }

          public override P_STORY_STAGE_END_ACK DefaultInstanceForType {
            get { return global::AC.P_STORY_STAGE_END_ACK.DefaultInstance; }
          }
          
          /// <summary>
          /// Marking the result read-only hands it out as the built message, and the builder's next
          /// write copies it. BuildPartial does not check IsInitialized.
          /// </summary>
          public override P_STORY_STAGE_END_ACK BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessageLite other) {
            // Messages of this exact type take the typed, field-by-field merge. Any other message
            // falls back to the base class merge.
            if (other is P_STORY_STAGE_END_ACK) {
              return MergeFrom((P_STORY_STAGE_END_ACK) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(P_STORY_STAGE_END_ACK other) {
            // The default instance has no fields set, so merging it changes nothing and needs no
            // copy.
            if (other == global::AC.P_STORY_STAGE_END_ACK.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasResult) {
              Result = other.Result;
            }
            if (other.HasIsClear) {
              IsClear = other.IsClear;
            }
            if (other.HasStageId) {
              StageId = other.StageId;
            }
            // Scalar fields from other overwrite ours. The reward is merged field by field
            // instead.
            if (other.HasStoryStageReward) {
              MergeStoryStageReward(other.StoryStageReward);
            }
            return this;
          }
          
          #region Lite runtime methods
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // A zero tag with a field name means the input names its fields. The name is
                // mapped to its binary tag, so for example "StageId" at index 2 becomes tag 24.
                // Unknown names are skipped.
                int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGEENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _pSTORYSTAGEENDACKFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              // The switch uses the full tag, which includes the wire type. A known field number
              // sent with an unexpected wire type gets a different tag and ends up in default as
              // an unknown field.
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is being read as a group inside
                  // another message.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  object unknown;
                  // ReadEnum stores the value and returns true only for a known EResultCode. For
                  // any other number, hasResult keeps its previous state.
                  if(input.ReadEnum(ref result.result_, out unknown)) {
                    result.hasResult = true;
                  } else if(unknown is int) {
                  }
                  break;
                }
                case 16: {
                  // The has-flag takes the outcome of the read, so a failed read leaves the field
                  // marked as unset.
                  result.hasIsClear = input.ReadBool(ref result.isClear_);
                  break;
                }
                case 24: {
                  result.hasStageId = input.ReadUInt32(ref result.stageId_);
                  break;
                }
                case 34: {
                  // If a reward is already present, it is seeded into the sub-builder, so several
                  // occurrences of field 4 merge into one reward instead of the last one winning.
                  global::AC.S_REWARD.Builder subBuilder = global::AC.S_REWARD.CreateBuilder();
                  if (result.hasStoryStageReward) {
                    subBuilder.MergeFrom(StoryStageReward);
                  }
                  input.ReadMessage(subBuilder, extensionRegistry);
                  // BuildPartial lets an incomplete nested reward be stored without throwing here.
                  // The setter's null check always passes.
                  StoryStageReward = subBuilder.BuildPartial();
                  break;
                }
              }
            }
            
            // The loop ends when ReadTag reports no further tag, meaning the input is exhausted.
            return this;
          }

          
          public bool HasResult {
            get { return result.hasResult; }
          }
          public global::AC.P_STORY_STAGE_END_ACK.Types.EResultCode Result {
            get { return result.Result; }
            set { SetResult(value); }
          }
          public Builder SetResult(global::AC.P_STORY_STAGE_END_ACK.Types.EResultCode value) {
            PrepareBuilder();
            result.hasResult = true;
            result.result_ = value;
            return this;
          }
          public Builder ClearResult() {
            PrepareBuilder();
            result.hasResult = false;
            // After clearing, Result reads as RC_SUCCESS (zero) while HasResult is false, so check
            // HasResult before trusting the value.
            result.result_ = global::AC.P_STORY_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS;
            return this;
          }
          
          public bool HasIsClear {
            get { return result.hasIsClear; }
          }
          public bool IsClear {
            get { return result.IsClear; }
            set { SetIsClear(value); }
          }
          public Builder SetIsClear(bool value) {
            PrepareBuilder();
            result.hasIsClear = true;
            result.isClear_ = value;
            return this;
          }
          public Builder ClearIsClear() {
            PrepareBuilder();
            result.hasIsClear = false;
            result.isClear_ = false;
            return this;
          }
          
          public bool HasStageId {
            get { return result.hasStageId; }
          }
          [global::System.CLSCompliant(false)]
          public uint StageId {
            get { return result.StageId; }
            set { SetStageId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStageId(uint value) {
            PrepareBuilder();
            result.hasStageId = true;
            result.stageId_ = value;
            return this;
          }
          public Builder ClearStageId() {
            PrepareBuilder();
            result.hasStageId = false;
            // A cleared StageId reads as 0, the same as a StageId explicitly set to 0. Only
            // HasStageId tells them apart.
            result.stageId_ = 0;
            return this;
          }
          
          public bool HasStoryStageReward {
             get { return result.hasStoryStageReward; }
          }
          public global::AC.S_REWARD StoryStageReward {
            get { return result.StoryStageReward; }
            set { SetStoryStageReward(value); }
          }
          public Builder SetStoryStageReward(global::AC.S_REWARD value) {
            // Null is rejected, and the given reward is stored by reference.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasStoryStageReward = true;
            result.storyStageReward_ = value;
            return this;
          }
          public Builder SetStoryStageReward(global::AC.S_REWARD.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasStoryStageReward = true;
            // This calls Build on the supplied builder, unlike the parsing path, which uses
            // BuildPartial.
            result.storyStageReward_ = builderForValue.Build();
            return this;
          }
          public Builder MergeStoryStageReward(global::AC.S_REWARD value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            // When a non-default reward is already present, it and value are combined into a new
            // instance. Otherwise value is adopted as is, and the shared default is never used as
            // a merge base.
            if (result.hasStoryStageReward &&
                result.storyStageReward_ != global::AC.S_REWARD.DefaultInstance) {
              result.storyStageReward_ = global::AC.S_REWARD.CreateBuilder(result.storyStageReward_).MergeFrom(value).BuildPartial();
            } else {
              result.storyStageReward_ = value;
            }
            result.hasStoryStageReward = true;
            return this;
          }
          public Builder ClearStoryStageReward() {
            PrepareBuilder();
            result.hasStoryStageReward = false;
            // Setting the reference to null makes the message getter fall back to
            // S_REWARD.DefaultInstance.
            result.storyStageReward_ = null;
            return this;
          }
          #endregion
        }
        
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// These numbers are the values sent on the wire. Zero, RC_SUCCESS, is also what an unset
          /// or cleared Result reads as.
          /// </summary>
          public enum EResultCode {
            RC_SUCCESS = 0,
            RC_INVALID_PACKET = 1,
            RC_DB_ERROR_RETAY_AGAIN = 2,
            RC_NOT_EXIST_ACCOUNT = 3,
            RC_NOT_EXIST_STAGE = 4,
            RC_NOT_ENOUGH_ACCOUNT_LV = 5,
            RC_NOT_EXIST_REWARD = 6,
            RC_EXCEED_GOLD = 7,
            RC_EXCEED_STAMINA = 8,
            RC_EXCEED_GEM = 9,
            RC_NOT_EXIST_CHARACTER = 10,
          }
        
        }
        #endregion
        
      }
}
