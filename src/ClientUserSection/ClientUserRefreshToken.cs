/*
 * Stores refresh tokens issued to a user. Each row is keyed by a fresh GUID string and tied to its
 * ClientUser through ClientUserId.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ClientUserSection
{
    public class ClientUserRefreshToken
    {
        public ClientUserRefreshToken()
        {
            Id = Guid.NewGuid().ToString();
        }

        [Key]
        [StringLength(450)]
        public string Id { get; set; }

        public DateTime IssuedUtc { get; set; }

        public DateTime ExpiresUtc { get; set; }

        /// <summary>
        /// A token longer than 450 characters exceeds this column's declared limit.
        /// </summary>
        [Required]
        [StringLength(450)]
        public string Token { get; set; }

        [StringLength(450)]
        public string ClientUserId { get; set; }

        [ForeignKey(nameof(ClientUserId))]
        public virtual ClientUser ClientUser { get; set; }

    }

}
