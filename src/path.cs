using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	namespace protocol
	{
		#pragma warning disable 1591
		
		
		/// <summary>
		/// Message with two string fields, tags 1 and 2.
		/// </summary>
		public class path : Message, IExternalizable
		{
			#region required string name = 1

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeName()
			{
			}
			/// <summary>
			/// Presence is tracked by the backing string being non-null, with no separate flag. A
			/// null backing string reads as absent.
			/// </summary>
			public bool hasName		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.nameValue != null; } }
public string name
			{
				get
				{
					return null;
				}
				set
				{
				}
			}
			
				private string nameValue;
			#endregion

			#region required string value = 2

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeValue()
			{
			}
			/// <summary>
			/// Uses the same null-based presence rule as name.
			/// </summary>
			public bool hasValue		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.valueValue != null; } }
public string value
			{
				get
				{
					return null;
				}
				set
				{
				}
			}
			
				private string valueValue;
			#endregion

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						override void writeToBuffer(WritingBuffer buffer)
			{
			}
			#region deserialization

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						void readExternal(IDataInput input)
			{
			}
			#endregion
		}
		#pragma warning restore 1591
	}
}
