/*
 * Defines ReadMailRes, a protocol buffer lite message with no fields, along with its Builder. The
 * static ParseFrom overloads create a Builder, merge the input into it and call BuildParsed.
 * Merging reads tags until the input ends or an end-group tag appears, and passes each valid tag
 * to ParseUnknownField because no field names or tags are registered. The Builder shares a
 * read-only instance until the first change, when PrepareBuilder swaps in a fresh copy. Serialized
 * size is always zero and is cached after the first computation.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Diagnostics;
using System.IO;

namespace com.zenvovex.px.protocol.protobuf
{
    [DebuggerNonUserCode]
    public sealed class ReadMailRes : GeneratedMessageLite<ReadMailRes, ReadMailRes.Builder>
    {
        /// <summary>
        /// Extension handle tied to MsgFieldNumber; it is null as declared here.
        /// </summary>
        public static GeneratedExtensionLite<Message, ReadMailRes> Msg = null;
        public const int MsgFieldNumber = 382;
        /// <summary>
        /// Shared instance that DefaultInstance returns. New builders start from it and Clear goes
        /// back to it, so nothing may modify it.
        /// </summary>
        private static readonly ReadMailRes defaultInstance = new ReadMailRes().MakeReadOnly();
		/// <summary>
		/// Both tables are empty, so the name lookup in MergeFrom never finds a match and the tag
		/// array is never indexed.
		/// </summary>
		private static readonly string[] _readMailResFieldNames = new string[0];
		private static readonly uint[] _readMailResFieldTags = new uint[0];
	
		/// <summary>
		/// -1 means the size has not been computed yet; CalcSerializedSize replaces it with 0 on
		/// its first call.
		/// </summary>
		private int memoizedSerializedSize =  -1;
		
		private ReadMailRes() { }
		
		public static ReadMailRes DefaultInstance
		{
			get { return defaultInstance; }
		}
		
		public override ReadMailRes DefaultInstanceForType
		{
			get { return DefaultInstance; }
		}
		
		protected override ReadMailRes ThisMessage
		{
			get { return this; }
		}
		
		public override bool IsInitialized {
			get {
				return true;
			}
		}
		
		/// <summary>
		/// Only fills the size cache; with no fields, nothing is written to output.
		/// </summary>
		public override void WriteTo(ICodedOutputStream output) {
			CalcSerializedSize();
			string[] field_names = _readMailResFieldNames;
		}
		
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size !=  -1) return size;
				
				
				return CalcSerializedSize();
			}
		}
		
		/// <summary>
		/// Example: the first call sees -1, then stores and returns 0; later calls see 0 and return
		/// early.
		/// </summary>
		private int CalcSerializedSize() {
			int size = memoizedSerializedSize;
			if (size !=  -1) return size;

		
			size = 0;

			memoizedSerializedSize = size;
			return size;
		}
		
		/// <summary>
		/// The hash depends only on the runtime type, so all instances hash alike, which agrees
		/// with Equals.
		/// </summary>
		public override int GetHashCode() {
			int hash = GetType().GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// Any ReadMailRes, including the default instance, compares equal; null or any other type
		/// gives false.
		/// </summary>
		public override bool Equals(object obj) {
			ReadMailRes other = obj as ReadMailRes; 
			if(other == null) return false; return true;	
		}
		
		public override void PrintTo(global::System.IO.TextWriter writer) {
		}
		
		/// <summary>
		/// Each ParseFrom and ParseDelimitedFrom overload takes the same path: a new Builder, a
		/// merge from the input, then BuildParsed to return the message.
		/// </summary>
		public static ReadMailRes ParseFrom(ByteString data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static ReadMailRes ParseFrom(ByteString data, ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static ReadMailRes ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static ReadMailRes ParseFrom(byte[] data, ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static ReadMailRes ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static ReadMailRes ParseFrom(global::System.IO.Stream input, ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}		
        public static ReadMailRes ParseDelimitedFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}
		public static ReadMailRes ParseDelimitedFrom(global::System.IO.Stream input, ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}		
		public static ReadMailRes ParseFrom(ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static ReadMailRes ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}		
		/// <summary>
		/// Has nothing to freeze and returns the same instance; the Builder tracks read-only state
		/// through resultIsReadOnly instead.
		/// </summary>
		private ReadMailRes MakeReadOnly() {
			
			return this;
		}
		
		public static Builder CreateBuilder() { return new Builder(); }
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(ReadMailRes prototype) {
			return new Builder(prototype);
		}
		[DebuggerNonUserCode]
		public sealed class Builder : GeneratedBuilderLite<ReadMailRes, Builder> {
			/// <summary>
			/// True while result may be shared, either as the default or as a prototype;
			/// PrepareBuilder must run before any change.
			/// </summary>
			private bool resultIsReadOnly;
			private ReadMailRes result;

			protected override Builder ThisBuilder {
				get { return this; }
			}
			public Builder() {
				result = DefaultInstance;
				resultIsReadOnly = true;
			}
			internal Builder(ReadMailRes cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}
			
			/// <summary>
			/// Copy-on-write: on the first change it replaces the shared result with a new instance
			/// and merges the original into it. The flag is cleared before MergeFrom, so the nested
			/// PrepareBuilder call returns at once instead of recursing.
			/// </summary>
			private ReadMailRes PrepareBuilder() {
				if (resultIsReadOnly) {
					ReadMailRes original = result;
					result = new ReadMailRes();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

			protected override ReadMailRes MessageBeingBuilt {
              	get { return PrepareBuilder(); }
            }		
			 	public override Builder Clear() {
    			 	// Drops any writable result and goes back to the shared default, so the next
    			 	// change copies again.
    			 	result = DefaultInstance;
        			resultIsReadOnly = true;
      			 	return this;
   			 	 }

   			 	  /// <summary>
   			 	  /// A read-only result can be shared with the clone; a writable one is copied
   			 	  /// through MergeFrom, so the two builders never share a mutable instance.
   			 	  /// </summary>
   			 	  public override Builder Clone() {
    			  	if (resultIsReadOnly) { 
     					return new Builder(result);
    			 	} else {
     					return new Builder().MergeFrom(result);
    			  	}
    			}

				
			public override ReadMailRes DefaultInstanceForType {
				get { return global::com.zenvovex.px.protocol.protobuf.ReadMailRes.DefaultInstance; }
			}
			
			/// <summary>
			/// Marks result read-only, so a later change goes through PrepareBuilder and leaves the
			/// returned message untouched.
			/// </summary>
			public override ReadMailRes BuildPartial() {
				if (resultIsReadOnly) { return result; }
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}
			public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
				if (other is ReadMailRes) {
        			return MergeFrom(other as ReadMailRes );
      			} else {
        			base.MergeFrom(other);
        			return this;
      			}
			}
			
			public override Builder MergeFrom(ReadMailRes other) {
			   // Merging the default instance does nothing and avoids the copy in PrepareBuilder.
			   if (other == global::com.zenvovex.px.protocol.protobuf.ReadMailRes.DefaultInstance) return this;
				PrepareBuilder();

				return this;
			}
			
		
      public override Builder MergeFrom(ICodedInputStream input) {
        return MergeFrom(input, ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        	// A zero tag that carries a field name is resolved through the name table; because the
        	// table is empty, the name goes to ParseUnknownField.
        	if(tag == 0 && field_name != null) {
        		int field_ordinal = global::System.Array.BinarySearch(_readMailResFieldNames, field_name, global::System.StringComparer.Ordinal);
        		if(field_ordinal >= 0)
        			tag = _readMailResFieldTags[field_ordinal];
        		else {
        			ParseUnknownField(input, extensionRegistry, tag, field_name);
        			continue;
        		}
        	}
          switch (tag) {
   
            default: {
              // A zero tag without a name is invalid and throws; an end-group tag ends this
              // message when it is nested inside a group.
              if (tag == 0) {
                throw InvalidProtocolBufferException.InvalidTag();
              }
              if (WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        return this;
      }
      
      }
		
		
		    static ReadMailRes() { 
      		object.ReferenceEquals(PBMessage.Descriptor, null); // Force static initializers to run.
      	}
	}
}
