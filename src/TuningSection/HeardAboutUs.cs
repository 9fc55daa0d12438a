/*
 * Lookup entity holding only its key and the two name fields NameAr and NameEn.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class HeardAboutUs : BasicMangerTable, IUserOperationInterface
    {
        public int HeardAboutUsId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
    }
}
