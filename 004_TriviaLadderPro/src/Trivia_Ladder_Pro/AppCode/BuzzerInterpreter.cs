using System;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Applies the TM Routing (Settings/routing.conf): line N holds the number physical buzzer N is heard as.
    /// </summary>
    public class BuzzerInterpreter
    {
        /// <summary>
        /// Buzzers without a routing line come back unchanged; a non-numeric line throws
        /// FormatException.
        /// </summary>
        public int Interpret(int Buzzer)
        {
            string[] routing = GlobalVariables.GetRouting();
            return Buzzer >= 1 && Buzzer < routing.Length ? Convert.ToInt32(routing[Buzzer - 1]) : Buzzer;
        }
    }
}
