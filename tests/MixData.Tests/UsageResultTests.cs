/*
 * Checks UsageResult conversion from name=value strings under the extended object map, which is
 * swapped in and then restored. Also checks a zipped, encoded round trip of a usage holding a
 * related usage.
 */
using PaintObject;
using Xunit;

namespace MixData.Tests
{
    public class UsageResultTests
    {
        [Fact]
        public void ExtendedMapKeepsUnknownFieldsOfAUsageInItsTemporaryTable()
        {
            // ActiveMap is static; the saved map is put back in finally, so later tests see the
            // map they had before.
            ObjectMap saved = ObjectMap.ActiveMap;
            ObjectMap.ActiveMap = new PaintObject.ObjectExtension.ObjectMap();
            try
            {
                // Known names set typed properties, such as PastMixCount as the integer 3; an
                // unknown name such as CustomerReference lands in htTemporary.
                UsageResult ur = new[] { "MixLogicCode=AB12", "PastMixCount=3", "IsOwnVariant=true", "CustomerReference=R7" };
                Assert.Equal("AB12", ur.MixLogicCode);
                Assert.Equal(3, ur.PastMixCount);
                Assert.True(ur.IsOwnVariant);
                Assert.Equal("R7", ur.htTemporary["CustomerReference"]);

                // A formula from the extended map owns its colorants and ratio.
                Formula f = ObjectMap.ActiveMap.Formula;
                Assert.Equal(2, f.OwnerReferenceObjects.Count);
            }
            finally
            {
                ObjectMap.ActiveMap = saved;
            }
        }

        [Fact]
        public void UsageSurvivesSerializationWithItsRelatedUsages()
        {
            UsageResult ur = ObjectMap.ActiveMap.UsageResult;
            ur.MixLogicCode = "AB12";
            ur.ColorDifferenceAfterOptimize = 1.5;
            UsageResult related = ObjectMap.ActiveMap.UsageResult;
            related.MixLogicCode = "AB12-2";
            ur.RelatedUsages.Add(related);

            UsageResult copy = ObjectMap.ActiveMap.UsageResult;
            // The copy is filled only from ur's encoded text, and that text includes the related
            // usage nested in it.
            copy.FromZippedUUEncode(ur.ConvertToZippedUUEncode());

            Assert.Equal("AB12", copy.MixLogicCode);
            Assert.Equal(1.5, copy.ColorDifferenceAfterOptimize);
            Assert.Single(copy.RelatedUsages);
            Assert.Equal("AB12-2", copy.RelatedUsages[0].MixLogicCode);
        }
    }
}
