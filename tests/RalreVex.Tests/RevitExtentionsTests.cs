/*
 * Tests helpers of the Revit extensions: German translation of parameter group names, sorting list
 * rows back to default order, the special calculated parameter entries and the checks that
 * recognise their ids, and when a failure preprocessor rolls a transaction back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB;
using RalreVex.BimCore.Enums;
using RalreVex.Revit.Extentions.Common.Controls;
using RalreVex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using RalreVex.Revit.Extentions.Forms;
using Xunit;

namespace RalreVex.Tests
{
    public partial class TranslationTests
    {
        [Fact]
        public void TranslateGroupFieldTranslatesOnlyTheGroupNamesAndNotInEnglish()
        {
            // In English the group name is returned as given.
            Localization.Language = "en";
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

            Localization.Language = "de";
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Sonstiges", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            // A name with no German entry comes back unchanged.
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
        }
    }

    public class RevitExtentionsTests
    {
        [Fact]
        public void SorterPutsRowsBackInDefaultOrder()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new(null, 0, 2, true), new(null, 1, 0, true), new(null, 2, 1, false)
            };
            // The sorter orders by defaultIndex alone, so the rows end 0, 1, 2 whatever their
            // other constructor values.
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal([0, 1, 2], rows.Select(r => r.defaultIndex));
        }

        [Fact]
        public void EachSpecialEntryPassesOnlyItsOwnCheck()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Func<string, bool>[] checks =
            [
                AdditionalCalculatedParamInfoUtils.IsByConfigParam,
                AdditionalCalculatedParamInfoUtils.IsCreateSharedParamGuid,
                AdditionalCalculatedParamInfoUtils.IsCalculatedSortMarkParamGuid
            ];
            string[] uids = [byConfig.Uid, createShared.Uid, sortMark.Uid];

            for (int i = 0; i < uids.Length; i++)
            {
                // Of the three checks, only the one with the same index accepts each entry's Uid.
                Assert.Equal([i], Enumerable.Range(0, checks.Length).Where(c => checks[c](uids[i])));
                // A lowercased Uid fails its own check, so the match is case-sensitive.
                Assert.False(checks[i](uids[i].ToLowerInvariant()));
            }
            // The sort mark entry is a read-only built-in integer, while the other two are
            // writable, not integer and not built-in.
            Assert.True(sortMark.IsReadOnly && sortMark.ParamStorageType == StorageType.Integer && sortMark.Source == ParameterSource.BuiltIn);
            Assert.All([byConfig, createShared], p => Assert.True(!p.IsReadOnly && p.ParamStorageType != StorageType.Integer && p.Source != ParameterSource.BuiltIn));
        }

        [Fact]
        public void SwallowerRollsBackOnlyForCannotMakeTypeOrThreeTriedResolutions()
        {
            var swallower = new CantReplaceWarningSwallower();
            var unrelated = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()));
            var cannotMakeType = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
            var triedThrice = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()),
                FailureResolutionType.Default, FailureResolutionType.MoveElements, FailureResolutionType.DeleteElements);

            // An empty failure list, or one holding only unrelated failures, lets processing
            // continue.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor()));
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(unrelated)));
            // One CannotMakeTypeCB failure is enough for a rollback, even beside an unrelated one.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(unrelated, cannotMakeType)));
            // A failure with an unrelated id still rolls back once three resolution types have
            // been tried on it.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(triedThrice)));
        }
    }
}
