using System;
using System.Reflection;
using Xunit.Sdk;

[assembly: Tests.Support.DrainFinalizers]

namespace Tests.Support
{
    // Mono's System.Drawing frees fonts from the finalizer thread, and libgdiplus may crash when that meets the test
    // thread laying out text. After each test the finalizers run while the test thread waits.
    [AttributeUsage(AttributeTargets.Assembly)]
    public class DrainFinalizersAttribute : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
