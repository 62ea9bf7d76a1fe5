using System;
using Xunit;

namespace MAIN.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The single-instance rule of Program.Main: a second check while the first holds the name
        /// says another copy runs; once the first is released the name is free again.
        /// </summary>
        [Fact]
        public unsafe void SecondCopyIsRunningOnlyWhileTheFirstHoldsTheName()
        {
            CLimitSingleInstance first = default(CLimitSingleInstance);
            CLimitSingleInstance second = default(CLimitSingleInstance);
            CLimitSingleInstance third = default(CLimitSingleInstance);
            fixed (char* name = "MAIN.Tests." + Guid.NewGuid().ToString("N"))
            {
                Module1.CreateSingleInstanceMutex(&first, name);
                Module1.CreateSingleInstanceMutex(&second, name);
                Assert.Equal(0, Module1.IsAlreadyRunning(&first));
                Assert.Equal(1, Module1.IsAlreadyRunning(&second));
                Module1.ReleaseSingleInstanceMutex(&second);
                Module1.ReleaseSingleInstanceMutex(&first);
                Module1.CreateSingleInstanceMutex(&third, name);
                Assert.Equal(0, Module1.IsAlreadyRunning(&third));
                Module1.ReleaseSingleInstanceMutex(&third);
            }
        }
    }
}
