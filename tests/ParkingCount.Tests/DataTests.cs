/*
 * Checks that JSON shaped like the parking service's answers binds into JsonParser and
 * ParkinglotEntryListmain through Json.NET, and that PlayerWav.EnteredError returns without
 * throwing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ParkingCount;
using Xunit;

namespace ParkingCount.Tests
{
    public class DataTests
    {
        [Fact]
        public void ParkingServiceJsonBindsIntoTheDataClasses()
        {
            JsonParser records = JsonConvert.DeserializeObject<JsonParser>(
                "{\"array\":[{\"carNumber\":\"京A12345\",\"enterChannel\":\"东门\",\"money\":12.5,\"id\":7}]}");
            Assert.Equal("京A12345", records.array[0].carNumber);
            Assert.Equal("东门", records.array[0].enterChannel);
            Assert.Equal(12.5, records.array[0].money);
            Assert.Equal(7L, records.array[0].id);
            // exitDate is absent from the JSON, so it keeps its default of null.
            Assert.Null(records.array[0].exitDate);

            ParkinglotEntryListmain lots = JsonConvert.DeserializeObject<ParkinglotEntryListmain>(
                "{\"arrayList\":{\"ParkinglotEntry\":[{\"parkingLot\":\"B1\",\"totalLot\":200,\"idleLot\":35}]},\"pager\":{\"pageSize\":20,\"currentPage\":1}}");
            Assert.Equal("B1", lots.arrayList.ParkinglotEntry[0].parkingLot);
            Assert.Equal(35L, lots.arrayList.ParkinglotEntry[0].idleLot);
            // The cast shows that pager stays a raw JObject, which is what Json.NET produces for a
            // member typed as object.
            Assert.Equal(20, (int)((JObject)lots.pager)["pageSize"]);
        }

        [Fact]
        public void CueWithoutItsFileDoesNotThrow()
        {
            PlayerWav.EnteredError();
        }
    }
}
