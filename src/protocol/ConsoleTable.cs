/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace MimeTec.Dragon.protocol
{
    public class ConsoleTable
    {
        public ConsoleTable()
        {
        }
    }
}
