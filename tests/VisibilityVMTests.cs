using SymeRio.Revit.FramingExtensions4D.Classes.UserControls;
using Xunit;

namespace Security.Tests
{
    public class VisibilityVMTests
    {
        private static VisibilityVM Wired()
        {
            var vm = new VisibilityVM();
            vm.PropertyChanged += vm.SettingsChangeed;
            return vm;
        }

        [Fact]
        public void SwitchingBothSideAndBackOffFreesFrontAndKeepsItsValue()
        {
            var vm = Wired();

            vm.Side = false;

            Assert.False(vm.IsMainGeomentryFrontReadOnly);
            Assert.True(vm.Front);
            vm.Front = false;
            Assert.False(vm.Front);
        }

        [Fact]
        public void SwitchingSideOrBackOnForcesFrontOnAndLocksIt()
        {
            var vm = Wired();
            vm.Side = false;
            vm.Front = false;

            vm.Back = true;

            Assert.True(vm.Front);
            Assert.True(vm.IsMainGeomentryFrontReadOnly);

            vm.Back = false;
            vm.Front = false;
            vm.Side = true;

            Assert.True(vm.Front);
            Assert.True(vm.IsMainGeomentryFrontReadOnly);
        }
    }
}
