using System;
using System.Collections.Generic;
using System.Linq;
using CaptureModule.Services;
using SharedVisualizationModule.Helpers;
using SharedVisualizationModule.ViewModels;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        [Fact]
        public void IntListStoresPastItsFirstSlotsAndCopiesOnlyTheFilledOnes()
        {
            IntList list = new IntList();
            for (int index = 0; index < 20; index++)
            {
                // Add returns the new item's index. Twenty items go past the first slots, so
                // growing must keep the earlier values.
                Assert.Equal(index, list.Add(index * 3));
            }
            Assert.Equal(20, list.Count);
            // ToArray must hold only the Count filled slots and none of the spare capacity.
            Assert.Equal(Enumerable.Range(0, 20).Select(index => index * 3), list.ToArray());
        }

        [Fact]
        public void RangesAreMaxMinusMinAndNegativeWhenReversed()
        {
            // Range is max minus min with no reordering, so a reversed pair gives a negative
            // range. For example, 2.0 and 10.5 give 8.5.
            Assert.Equal(8.5, new ScalarDescriptor { ItsMinValue = 2.0, ItsMaxValue = 10.5 }.ItsRange);
            Assert.Equal(-8.5, new ScalarDescriptor { ItsMinValue = 10.5, ItsMaxValue = 2.0 }.ItsRange);
            DateTime start = new DateTime(2020, 1, 1, 10, 0, 0);
            Assert.Equal(TimeSpan.FromSeconds(30), new TimeDescriptor { ItsMinValue = start, ItsMaxValue = start.AddSeconds(30) }.ItsRange);
            Assert.Equal(TimeSpan.FromSeconds(-30), new TimeDescriptor { ItsMinValue = start.AddSeconds(30), ItsMaxValue = start }.ItsRange);
        }

        [Fact]
        public void SelectorsEnabledFlagNotifiesOncePerRealChange()
        {
            TreepieSelectorViewModel viewModel = new TreepieSelectorViewModel();
            List<string> raised = new List<string>();
            viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            viewModel.ItsSelectorsEnabledFlag = true;
            // Setting the same value again must not notify, so three assignments give two
            // notifications.
            viewModel.ItsSelectorsEnabledFlag = true;
            viewModel.ItsSelectorsEnabledFlag = false;
            Assert.Equal(new[] { "ItsSelectorsEnabledFlag", "ItsSelectorsEnabledFlag" }, raised);
            Assert.False(viewModel.ItsSelectorsEnabledFlag);
        }

        [Fact]
        public void ConstantTablesGiveListedValuesAndMinusOneOtherwise()
        {
            // A key outside each lookup table yields -1.
            Assert.Equal(-3, IntList.SelectValue(10));
            Assert.Equal(-1, IntList.SelectValue(7));
            Assert.Equal(-19, CaptureModule.Properties.Resources.ResolveConstant(47));
            Assert.Equal(-1, CaptureModule.Properties.Resources.ResolveConstant(46));
            Assert.Equal(-5, CaptureWindProcInterCommunication.ResolveFlagValue(52));
            Assert.Equal(-1, CaptureWindProcInterCommunication.ResolveFlagValue(41));
        }
    }
}
