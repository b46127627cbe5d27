/*
 * Holds process-wide settings as public static fields. Each starts as an empty string or zero and
 * can be read or overwritten from anywhere, with no checks on what is assigned.
 */
namespace MimeTec.Dragon{
  public static class GameConfig{
    public static string OPENID="";
    public static string OPENKEY="";
    public static string PF="";
    public static string PFKEY="";
    public static int APPID=0;
    public static string CANVASURL="";
    public static int PORT=0;
    public static string COINSERVER="";
    public static string SERVER="";
    public static string SECRET="";
    public static string UID="";
    public static string LoginUrl="";
    public static string STATSSERVER="";
    public static int SITE=0;
    public static string sid="";
    public static string logintime="";
    public static string level="";
  }
}
