/*
 * Tests that a Speak override is picked through a base-typed reference, that Printf renders
 * printf-style format strings, that StopWatch reports elapsed seconds, and that running the
 * TorvaBex assembly prints timing lines and an exponential table. The last test sends Console.Out
 * to a StringWriter and restores it in finally, even if the run throws.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using JS_ClassLibrary;
using SolvoDex;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        class Loud : JSclass
        {
            public override string Speak()
            {
                return "C# too.";
            }
        }

        [Fact]
        public void SpeakIsVirtual()
        {
            JSclass loud = new Loud();
            Assert.Equal("J# is best.", new JSclass().Speak());
            // Called through a JSclass variable, so this passes only if Speak is overridden rather
            // than hidden.
            Assert.Equal("C# too.", loud.Speak());
        }

        [Fact]
        public void PrintfFormatsThroughTheCLibrary()
        {
            Assert.Equal("  2.5", Printf.f("%5.1f", 2.5));
            Assert.Equal("[007]", Printf.i("[%03d]", 7));
            // A result longer than 20 characters comes back whole.
            Assert.Equal(new string(' ', 36) + "3.14", Printf.f("%40.2f", Math.PI));
        }

        [Fact]
        public void StopWatchGivesSeconds()
        {
            StopWatch.Reset();
            Thread.Sleep(200);
            // The lower bound 0.19 allows slight timer rounding below the 200 ms slept, and the
            // upper bound allows for scheduler delay.
            Assert.InRange(StopWatch.Get(), 0.19, 5.0);
        }

        [Fact]
        public void TorvaBexPrintsTimingsAndExpTable()
        {
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The entry point is static, so the target is null, and an empty string array
                // stands for no command-line arguments.
                Assembly.Load("TorvaBex").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(old);
            }
            string text = output.ToString();
            Assert.Contains("A[1000,1000] is created in ", text);
            Assert.Contains("A[1000,1000] is initialized in ", text);
            Assert.Contains(" x=  0.0 Exp(x)=    1.000000", text);
            // TrimEnd removes the trailing newline so that the last table row can be matched as
            // the end of the output.
            Assert.EndsWith(" x= 10.0 Exp(x)=22026.465795", text.TrimEnd());
        }
    }
}
