namespace MimeTec.Dragon
{
    /// <summary>
    /// One scene of XmlParas.xml: plain public fields, unset ones stay 0 or null.
    /// </summary>
    public class Scene
    {
        public int id;
        public string name;
    }
}
