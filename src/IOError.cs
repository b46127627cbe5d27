/*
 * Declares an exception type that adds no members beyond Exception itself.
 */
using System;

namespace MimeTec.Dragon
{
    public class IOError : Exception
    {
       
    }
}
