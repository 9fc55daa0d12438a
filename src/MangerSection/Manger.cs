using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MangerSection
{
    /// <summary>
    /// Many related types appear here twice, and Client appears three times. Each copy is a
    /// separate one-to-many relation that the related table keeps through its own foreign key to
    /// this table. Because of that, these collections cannot be merged or renamed without also
    /// changing how each one is mapped.
    /// </summary>
    public class Manger : IdentityUser<string>
    {
        /// <summary>
        /// A new instance gets its string key immediately, before it is ever saved. Code can
        /// therefore use Id to link related rows in the same unit of work. When a row is read from
        /// the store, the stored value replaces this generated one.
        /// </summary>
        public Manger()
        {
            Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// default! only silences nullable warnings. The value is still null until it is assigned.
        /// </summary>
        public string Name { get; set; } = default!;

        /// <summary>
        /// A date-only column, so any time of day is lost when the value is saved.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// A nullable int, so a manager can be saved with no gender.
        /// </summary>
        [Column(TypeName = "int")]
        public int? GenderId { get; set; }

        /// <summary>
        /// Like Name, this is null on a new instance despite the non-nullable type.
        /// </summary>
        public string Notes { get; set; } = default!;
        public string Photo { get; set; } = default!;
        /// <summary>
        /// A nullable bool has three states. Null is distinct from false, so a check such as
        /// IsDeleted == false does not match rows where the value is null.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Refresh tokens reference this manager through MangerId and are listed here.
        /// </summary>
        public virtual ICollection<MangerRefreshToken> MangerRefreshToken { get; set; } = new List<MangerRefreshToken>();

        #region Manger - Client Relation
        /// <summary>
        /// Relation :Manger  =>> Client : One To Many
        /// دنا موجود هنا لان اليوزر عندى فى الداتا بيز هيكون فى جدول Manger   وبالتالى هو اللى هيعمل العلاقه
        /// </summary>
        public virtual ICollection<Model.ClientSection.Client> Client { get; set; } = new List<Model.ClientSection.Client>();
        /// <summary>
        /// Relation :Manger  =>> Client :One To Many
        /// عدا موجود هنا لان اليوزر عندى فى الداتا بيز هيكون فى جدول Manger   وبالتالى هو اللى هيعمل العلاقه
        /// </summary>
        public virtual ICollection<Model.ClientSection.Client> Client1 { get; set; } = new List<Model.ClientSection.Client>();
        /// <summary>
        /// Relation :Manger  =>> Client : One To Many
        /// Name: ClientOwnerManager
        /// </summary>
        public virtual ICollection<Model.ClientSection.Client> Client2 { get; set; } = new List<Model.ClientSection.Client>();
        #endregion

        #region Manger - ClientBranch Relation
        /// <summary>
        /// Relation :Manger  =>> ClientBranch : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientBranch> ClientBranch { get; set; } = new List<Model.ClientSection.ClientBranch>();
        /// <summary>
        /// Relation :Manger  =>> ClientBranch : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientBranch> ClientBranch1 { get; set; } = new List<Model.ClientSection.ClientBranch>();
        #endregion

        #region Manger - ClientStock Relation
        /// <summary>
        /// Relation :Manger  =>> ClientStock : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientStock> ClientStock { get; set; } = new List<Model.ClientSection.ClientStock>();
        /// <summary>
        /// Relation :Manger  =>> ClientStock : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientStock> ClientStock1 { get; set; } = new List<Model.ClientSection.ClientStock>();
        #endregion

        #region Manger - ClientConfiguration Relation
        /// <summary>
        /// Relation :Manger  =>> ClientConfiguration : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientConfiguration> ClientConfiguration { get; set; } = new List<Model.ClientSection.ClientConfiguration>();
        /// <summary>
        /// Relation :Manger  =>> ClientConfiguration : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientConfiguration> ClientConfiguration1 { get; set; } = new List<Model.ClientSection.ClientConfiguration>();
        #endregion

        #region Manger - ClientLocker Relation
        /// <summary>
        /// Relation :Manger  =>> ClientLocker : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientLocker> ClientLocker { get; set; } = new List<Model.ClientSection.ClientLocker>();
        /// <summary>
        /// Relation :Manger  =>> ClientLocker : One To Many
        /// </summary>
        public virtual ICollection<Model.ClientSection.ClientLocker> ClientLocker1 { get; set; } = new List<Model.ClientSection.ClientLocker>();
        #endregion

        #region Manger - Country Relation
        /// <summary>
        /// Relation :Manger  =>> Country : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Country> Country { get; set; } = new List<Model.TuningSection.Country>();
        /// <summary>
        /// Relation :Manger  =>> Country : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Country> Country1 { get; set; } = new List<Model.TuningSection.Country>();
        #endregion

        #region Manger - State Relation
        /// <summary>
        /// Relation :Manger  =>> State : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.State> State { get; set; } = new List<Model.TuningSection.State>();
        /// <summary>
        /// Relation :Manger  =>> State : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.State> State1 { get; set; } = new List<Model.TuningSection.State>();
        #endregion

        #region Manger - Town Relation
        /// <summary>
        /// Relation :Manger  =>> Town : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Town> Town { get; set; } = new List<Model.TuningSection.Town>();
        /// <summary>
        /// Relation :Manger  =>> Town : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Town> Town1 { get; set; } = new List<Model.TuningSection.Town>();
        #endregion

        #region Manger - Township Relation
        /// <summary>
        /// Relation :Manger  =>> Township : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Township> Township { get; set; } = new List<Model.TuningSection.Township>();
        /// <summary>
        /// Relation :Manger  =>> Township : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Township> Township1 { get; set; } = new List<Model.TuningSection.Township>();
        #endregion

        #region Manger - HeardAboutUs Relation
        /// <summary>
        /// Relation :Manger  =>> HeardAboutUs : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.HeardAboutUs> HeardAboutUs { get; set; } = new List<Model.TuningSection.HeardAboutUs>();
        /// <summary>
        /// Relation :Manger  =>> HeardAboutUs : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.HeardAboutUs> HeardAboutUs1 { get; set; } = new List<Model.TuningSection.HeardAboutUs>();
        #endregion

        #region Manger - Module Relation
        /// <summary>
        /// Relation :Manger  =>> Module : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Module> Module { get; set; } = new List<Model.TuningSection.Module>();
        /// <summary>
        /// Relation :Manger  =>> Module : One To Many
        /// </summary>
        public virtual ICollection<Model.TuningSection.Module> Module1 { get; set; } = new List<Model.TuningSection.Module>();
        #endregion

        #region Manger - MovingFurnitureStatus Relation
        /// <summary>
        /// Relation :Manger  =>> MovingFurnitureStatus : One To Many
        /// </summary>
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.MovingFurnitureStatus> MovingFurnitureStatus { get; set; } = new List<Model.MovingFurnitureSection.Lookup.MovingFurnitureStatus>();
        /// <summary>
        /// Relation :Manger  =>> MovingFurnitureStatus : One To Many
        /// </summary>
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.MovingFurnitureStatus> MovingFurnitureStatus1 { get; set; } = new List<Model.MovingFurnitureSection.Lookup.MovingFurnitureStatus>();
        #endregion

    }
}
