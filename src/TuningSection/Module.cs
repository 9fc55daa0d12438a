/*
 * Module entity with NameAr, NameEn, an Icon and a RouterLink, arranged as a tree through a
 * nullable ParentId. ClientModule rows refer to a module, with Restrict delete set in
 * TuningSectionRelation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Core.Interface;

using Model.ClientSection;

namespace Model.TuningSection
{
    public class Module : BasicMangerTable, IUserOperationInterface
    {
        [Key]
        public int ModuleId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public string Icon { get; set; }
        public string RouterLink { get; set; }
        public int? ParentId { get; set; }

        /// <summary>
        /// The attribute binds ModuleParent to ParentId; a null ParentId marks a root module with
        /// no parent.
        /// </summary>
        [ForeignKey("ParentId")]
        public virtual Module ModuleParent { get; set; }
        public virtual ICollection<Module> Children { get; set; } = new List<Module>();
        public virtual ICollection<ClientModule> ClientModule { get; set; } = new List<ClientModule>();
    }
}
