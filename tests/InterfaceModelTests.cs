/*
 * Checks the categorization model's lookups and the DataContractSerializer round trip of two
 * interface models. The tree tests show how GetItemsByIdentifier searches: it goes through
 * non-matching items but does not search inside an item that matches. They also show that
 * GetMainCategory returns the first IsMain item in depth-first order. An enum value with no
 * translation matches items whose Identifier is null.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using ExternalIntegration.InterfaceModel.v1;
using Xunit;

namespace ExternalIntegration.Tests
{
    public class InterfaceModelTests
    {
        /// <summary>
        /// Children go into a new list, so a call without children gives an empty Items list rather
        /// than null, and the lookups can walk every node.
        /// </summary>
        private static CategorizationItemModel Item(string identifier, bool isMain = false, params CategorizationItemModel[] children)
        {
            return new CategorizationItemModel { Identifier = identifier, IsMain = isMain, Items = new List<CategorizationItemModel>(children) };
        }

        [Fact]
        public void GetItemsByIdentifier_MatchesAcrossNestingAndStopsAtAMatch()
        {
            var nestedMatch = Item("CpvMain");
            // outerMatch contains nestedMatch, and deep sits two levels down under "Other" items;
            // the expected result is outerMatch and deep but not nestedMatch.
            var outerMatch = Item("CpvMain", false, nestedMatch);
            var deep = Item("CpvMain");
            var model = new CategorizationModel { Items = new List<CategorizationItemModel> { outerMatch, Item("Other", false, Item("Other", false, deep)) } };

            // The expected items show that CPV_MAIN_OBJECT is translated to the identifier
            // "CpvMain" before matching.
            var found = model.GetItemsByIdentifier(CategorizationModel.CategorizationIdentifier.CPV_MAIN_OBJECT);

            Assert.Equal(new[] { outerMatch, deep }, found);
            // A model whose Items were never set gives an empty result, not an exception.
            Assert.Empty(new CategorizationModel().GetItemsByIdentifier("CpvMain"));
        }

        [Fact]
        public void GetMainCategory_TakesTheFirstMainInDepthFirstOrder()
        {
            var deepMain = Item("a", true);
            var laterMain = Item("b", true);
            // deepMain lies under x and then y, before laterMain at the top level, so choosing
            // deepMain shows a whole subtree is searched before the next sibling.
            var model = new CategorizationModel { Items = new List<CategorizationItemModel> { Item("x", false, Item("y", false, deepMain)), laterMain } };

            Assert.Same(deepMain, model.GetMainCategory());
            // When no item is marked main, the result is null.
            Assert.Null(new CategorizationModel { Items = new List<CategorizationItemModel> { Item("x") } }.GetMainCategory());
        }

        [Fact]
        public void IdentifierWithoutTranslation_MatchesItemsWithNoIdentifier()
        {
            var unnamed = Item(null);
            var model = new CategorizationModel { Items = new List<CategorizationItemModel> { Item("CpvMain"), unnamed } };

            // 99 is cast into the enum as a value with no translation, and TranslateIdentifier
            // gives null for it.
            Assert.Null(CategorizationModel.TranslateIdentifier((CategorizationModel.CategorizationIdentifier)99));
            // The null translation is compared with each Identifier, so only the item built with a
            // null identifier is returned.
            Assert.Equal(new[] { unnamed }, model.GetItemsByIdentifier((CategorizationModel.CategorizationIdentifier)99));
        }

        [Fact]
        public void Models_KeepTheirMembersThroughDataContractSerializer()
        {
            // Every member set here is checked after the round trip, so a member that is not
            // written and read back fails the test.
            var award = new AwardModel { Id = 7, PPI = "PPI-1", AwardComments = "comment", Description = "from the second file", IsSubmitted = true };
            var serializer = new DataContractSerializer(typeof(AwardModel));
            var stream = new MemoryStream();

            serializer.WriteObject(stream, award);
            // Rewinding is needed because ReadObject reads from the current position, which is at
            // the end after writing.
            stream.Position = 0;
            var copy = (AwardModel)serializer.ReadObject(stream);

            Assert.Equal(7, copy.Id);
            Assert.Equal("PPI-1", copy.PPI);
            Assert.Equal("comment", copy.AwardComments);
            Assert.Equal("from the second file", copy.Description);
            Assert.True(copy.IsSubmitted);

            // Each DataContractSerializer is bound to the root type it was built for, so
            // AuctionModel needs its own serializer.
            serializer = new DataContractSerializer(typeof(AuctionModel));
            stream = new MemoryStream();
            serializer.WriteObject(stream, new AuctionModel { AdditionalInformationElectronicAuction = "auction on 2027-02-01" });
            stream.Position = 0;
            Assert.Equal("auction on 2027-02-01", ((AuctionModel)serializer.ReadObject(stream)).AdditionalInformationElectronicAuction);
        }
    }
}
