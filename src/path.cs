/*
 * Holds a name and value string pair and converts it to and from tagged binary. Presence here
 * means the string is non-null: removing a field sets it to null, assigning null does the same,
 * and writeToBuffer sends only non-null strings.
 */
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	namespace protocol
	{
		#pragma warning disable 1591
		
		
		public class path : Message, IExternalizable
		{
			#region required string name = 1

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeName()
			{
				this.nameValue = null;
			}
			public bool hasName		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.nameValue != null; } }
public string name
			{
				get
				{
					return this.nameValue;
				}
				set
				{
					this.nameValue = value;
				}
			}
			
				private string nameValue;
			#endregion

			#region required string value = 2

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeValue()
			{
				this.valueValue = null;
			}
			public bool hasValue		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueValue != null; } }
public string value
			{
				get
				{
					return this.valueValue;
				}
				set
				{
					this.valueValue = value;
				}
			}
			
				private string valueValue;
			#endregion

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						override void writeToBuffer(WritingBuffer buffer)
			{
				if (this.hasName)
				{
					this.writeTag(buffer, WireType.LENGTH_DELIMITED, 1u);
					// Both fields use the LENGTH_DELIMITED wire type, as strings do.
					this.writeString(buffer, this.name);
				}
				if (this.hasValue)
				{
					this.writeTag(buffer, WireType.LENGTH_DELIMITED, 2u);
					this.writeString(buffer, this.value);
				}
			}
			#region deserialization

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						void readExternal(IDataInput input)
			{
				// Fields by the numbers above until tag 0 (the end of the input); other numbers are
				// skipped by their wire type.
				while (true)
				{
					uint tag = this.readTag(input);
					if (tag == 0u)
					{
						break;
					}
					// A tag of 18 gives field 2 (18 >> 3) with wire type 2 (18 & 7), so it is read
					// into value.
					switch (tag >> 3)
					{
						case 1u:
							// If field 1 appears again in the input, the later string overwrites
							// the earlier one.
							this.name = this.readString(input);
							break;
						case 2u:
							this.value = this.readString(input);
							break;
						default:
							// Other field numbers are skipped using the low three bits of the tag,
							// so they do not end the read.
							this.skipField(input, tag & 7u);
							break;
					}
				}
			}
			#endregion
		}
		#pragma warning restore 1591
	}
}
