/*
 * Checks that each data contract survives a round trip through DataContractJsonSerializer. Every
 * test parses a payload with Read, asserts a few properties, then serializes with Write and
 * compares the whole text. That pins which key a member reads from, how its value is typed, and
 * which absent members come back as null or false.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using FlightingContracts.DataContracts;
using Xunit;

namespace FlightingContracts.Tests
{
    /// <summary>
    /// JSON is written here with ' for ", to keep it readable.
    /// </summary>
    public class ContractTests
    {
        /// <summary>
        /// Every ' becomes " before UTF-8 decoding, so test JSON cannot carry an apostrophe inside
        /// a string value.
        /// </summary>
        private static T Read<T>(string json) =>
            (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json.Replace('\'', '"'))));

        private static string Write<T>(T value)
        {
            var output = new MemoryStream();
            new DataContractJsonSerializer(typeof(T)).WriteObject(output, value);
            // Quotes are swapped back so the expected strings can use the same ' notation as the
            // payloads.
            return Encoding.UTF8.GetString(output.ToArray()).Replace('"', '\'');
        }

        [Fact]
        public void BranchesKeepRingsUnderBranchRings()
        {
            var response = Read<BranchResponse>(
                "{'Branches':[{'Name':'a','FlightingDisabled':true,'BranchRings':{'Canary':true,'WIS':true},'Rings':{'OSG':true}}]}");

            var rings = response.Branches.Single().Rings;
            Assert.True(rings.Canary && rings.WIS);
            // The payload's Rings key sets OSG to true, yet OSG reads false: the property is
            // filled only from BranchRings, and the written text drops Rings.
            Assert.False(rings.OSG || rings.MSIT || rings.WIF);
            // Members absent from the payload, such as Migrate and Platform, are still written, as
            // null.
            Assert.Equal(
                "{'Branches':[{'BranchRings':{'Canary':true,'MSIT':false,'OSG':false,'WIF':false,'WIS':true},'FlightingDisabled':true,'Migrate':null,'Name':'a','Platform':null}]}",
                Write(response));
        }

        [Fact]
        public void RingsKeepOrderAsText()
        {
            var response = Read<RingResponse>("{'Rings':[{'Order':'10','Name':'Canary','Alias':'c'}]}");

            // Order stays the text "10" on both read and write, unlike the numeric Order of areas
            // of interest.
            Assert.Equal("10", response.Rings.Single().Order);
            Assert.Equal("{'Rings':[{'Alias':'c','Name':'Canary','Order':'10'}]}", Write(response));
        }

        [Fact]
        public void AreasOfInterestReadOrderAsNumber()
        {
            var response = Read<AreasOfInterestResponse>("{'AreasOfInterest':[{'Name':'n','Label':'l','Order':2,'Value':true}]}");

            Assert.Equal(2, response.AreasOfInterest.Single().Order);
            Assert.Equal("{'AreasOfInterest':[{'Label':'l','Name':'n','Order':2,'Value':true}]}", Write(response));
        }

        [Fact]
        public void UserEligibilityKeepsIsEligible()
        {
            var eligibility = Read<UserEligibility>("{'IsEligible':true}");

            Assert.True(eligibility.IsEligible);
            Assert.Equal("{'IsEligible':true}", Write(eligibility));
        }

        [Fact]
        public void UserGroupsReadFromSingularKey()
        {
            // The key is UserGroup, not UserGroups, and \/Date(0)\/ is the serializer's date form,
            // counting milliseconds from the Unix epoch. The second group has no date at all.
            var groups = Read<UserGroupCollection>(
                "{'UserGroup':[{'PUID':'1','Group':'Insider','GroupEvaluatedDate':'\\/Date(0)\\/'},{'PUID':'2'}]}").UserGroups.ToList();

            Assert.Equal(new[] { "1", "2" }, groups.Select(g => g.PUID));
            Assert.Equal(DateTime.MinValue, groups[1].GroupEvaluatedDate);
            // DateTime.MinValue cannot be written east of UTC, so only the dated group goes back.
            Assert.Equal(
                "{'UserGroup':[{'Group':'Insider','GroupEvaluatedDate':'\\/Date(0)\\/','PUID':'1'}]}",
                Write(new UserGroupCollection { UserGroups = groups.Take(1) }));
        }

        [Fact]
        public void UserSettingsKeepAreasGroupAndCreatedDate()
        {
            var settings = Read<UserSettings>(
                "{'IsRegisteredPilot':true,'CreatedDate':'2026-12-13','Group':'OSG','AreasOfInterest':[{'Name':'n','Order':1}]}");

            Assert.Equal("n", settings.AreasOfInterest.Single().Name);
            // Fields missing from the payload come back as defaults: Label is null, and Value and
            // IsExternal are false. CreatedDate is written back as the same text it was read from.
            Assert.Equal(
                "{'AreasOfInterest':[{'Label':null,'Name':'n','Order':1,'Value':false}],'CreatedDate':'2026-12-13','Group':'OSG','IsExternal':false,'IsRegisteredPilot':true}",
                Write(settings));
        }
    }
}
