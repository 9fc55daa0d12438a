/*
 * Stores a refresh token issued to a Manger. It holds issue and expiry times and a required link
 * to that Manger by string id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MangerSection
{
    public class MangerRefreshToken
    {
        public MangerRefreshToken()
        {
            // Gives each new instance a GUID string key of 36 characters, well under the 450
            // limit.
            Id = Guid.NewGuid().ToString();
        }

        [Key, StringLength(450)]
        public string Id { get; set; } = default!;
        public DateTime IssuedUtc { get; set; }
        public DateTime ExpiresUtc { get; set; }

        [Required, StringLength(450)]
        public string Token { get; set; } = default!;

        [Required, StringLength(450)]
        public string MangerId { get; set; } = default!;

        [ForeignKey("MangerId")]
        public virtual Manger Manger { get; set; } = default!;
    }
}
