// Stand-in for PaHuSSSvvv, the program's helper that decrypts its own hidden data files. It gets
// no working decoder: the key is empty and the data comes back as it is, so files are unzipped
// as stored.
namespace MimeTec.Dragon
{
	public static class PaHuSSSvvv
	{
		public static string ssfsstreeuru(byte[] data, int param1, int param2)
		{
			return "";
		}

		public static byte[] Dfq(byte[] data, string key)
		{
			return data;
		}
	}
}
