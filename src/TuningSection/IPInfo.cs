/*
 * Record of details for an IP address (city, country code, location, organization, timezone,
 * region), keyed by IPInfoId, with no navigations.
 */
namespace Model.TuningSection
{
    public class IPInfo
    {
        public int IPInfoId { get; set; }
        public string IP { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Location { get; set; }
        public string Organization { get; set; }
        public string Timezone { get; set; }
        public string Region { get; set; }
    }
}
