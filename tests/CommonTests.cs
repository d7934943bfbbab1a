/*
 * Checks that FirmVerUpTargetInfo.Clone copies each field into a new object that later changes
 * never tie back to the original. It also checks that ReturnValue.IsErrorClass treats a module's
 * range as including its lower bound and excluding its upper, and returns false for module numbers
 * outside the enum.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik.Tests
{
    using Xunit;

    public class CommonTests
    {
        [Fact]
        public void FirmVerUpTargetInfo_CloneIsAnIndependentCopy()
        {
            FirmVerUpTargetInfo original = new FirmVerUpTargetInfo();
            original.IsExists = true;
            original.IsOsVerUp = true;
            original.FirmwarePath = @"C:\firm";
            original.MaxVersion = 2.5;
            original.MinVersion = 1.5;
            original.FirmVerUpTime = 300;

            FirmVerUpTargetInfo copy = original.Clone();
            Assert.NotSame(original, copy);
            Assert.Equal(new object[] { true, true, @"C:\firm", 2.5, 1.5, 300 },
                new object[] { copy.IsExists, copy.IsOsVerUp, copy.FirmwarePath, copy.MaxVersion, copy.MinVersion, copy.FirmVerUpTime });

            // Changing the copy must leave every checked field of the original as set above.
            copy.IsExists = false;
            copy.FirmwarePath = @"C:\other";
            copy.MaxVersion = 9.0;
            copy.FirmVerUpTime = 1;
            Assert.True(original.IsExists);
            Assert.Equal(@"C:\firm", original.FirmwarePath);
            Assert.Equal(2.5, original.MaxVersion);
            Assert.Equal(300, original.FirmVerUpTime);
        }

        [Fact]
        public void IsErrorClass_IncludesTheLowerBorderButNotTheUpper()
        {
            Assert.True(ReturnValue.IsErrorClass(ModuleTypes.Module8, 28000));
            Assert.True(ReturnValue.IsErrorClass(ModuleTypes.Module8, 29000));
            // 30000 is inside because Module8's upper bound is 30001.
            Assert.True(ReturnValue.IsErrorClass(ModuleTypes.Module8, 30000));
            Assert.False(ReturnValue.IsErrorClass(ModuleTypes.Module8, 27999));
            Assert.False(ReturnValue.IsErrorClass(ModuleTypes.Module8, 30001));
            // Module numbers past the last entry or below zero give false rather than an
            // exception.
            Assert.False(ReturnValue.IsErrorClass((ModuleTypes)9, 30001));
            Assert.False(ReturnValue.IsErrorClass((ModuleTypes)(-1), 0));
        }
    }
}
