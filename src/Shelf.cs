namespace MimeTec.Dragon
{
    /// <summary>
    /// One shelf of XmlParas.xml: plain public fields, unset ones stay 0 or null.
    /// </summary>
    public class Shelf
    {
        public int id;
        public string name;
    }
}
