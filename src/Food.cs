/*
 * Plain data for one food: name, price, minute count, xp, and a value that GameMain derives from
 * price and minute.
 */
namespace MimeTec.Dragon
{
    public class Food
    {
        public Food()
        {
        }
        public string name;
        public double minute;
        public double price;
        public double value;
        public int xp;
    }
}
