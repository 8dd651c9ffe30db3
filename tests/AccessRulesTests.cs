/*
 * Checks what MyMainClass and its helper types return or print. Printed captures console output,
 * so each printing method must write exactly "15"; direct calls turn 7 into 17 and 10 into 30.
 */
using System;
using System.IO;
using Xunit;

namespace MySampleClassLibrary.Tests
{
    public sealed class AccessRulesTests
    {
        /// <summary>
        /// Returns everything the action writes to the console, trimmed so WriteLine's trailing
        /// newline does not affect comparisons.
        /// </summary>
        private static string Printed(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so a throwing action still leaves the real console in place
                // for later tests.
                Console.SetOut(original);
            }
            return output.ToString().Trim();
        }

        [Fact]
        public void PublicClassAddsTenToItsProperty()
        {
            Assert.Equal(17, new MyPublicClass { MyPublicProperty = 7 }.DoSomethingPublic());
        }

        [Fact]
        public void MainClassPrintsThroughPublicClass()
        {
            MyMainClass main = new MyMainClass();
            Assert.Equal("15", Printed(main.MyPublicMethod_UsingPublicClass));
            Assert.Equal("15", Printed(main.MyInternalMethod_UsingPublicClass));
        }

        [Fact]
        public void MainClassPrintsThroughInternalClass()
        {
            Assert.Equal("15", Printed(new MyMainClass().MyPublicMethod_UsingInternalClass));
        }

        [Fact]
        public void MainClassPrintsThroughInternalClassImplementingInterface()
        {
            Assert.Equal("15", Printed(new MyMainClass().MyPublicMethod_UsingInternalClassImplementingPublicInterface));
        }

        [Fact]
        public void PublicContractAddsTwentyToItsProperty()
        {
            // Called through the interface type; 10 plus 20 gives 30.
            MyPublicInterface contract = new MyInternalClassImplementingInterface { PublicContractProperty = 10 };
            Assert.Equal(30, contract.PublicContractMethod());
        }
    }
}
