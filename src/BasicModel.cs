/*
 * Base classes hold the audit columns and navigations that entity types inherit: who created or
 * last changed a row and when. The creator and modifier are tied either to a client user or to a
 * manager, and one variant adds a client branch. A static helper is mapped to a database function
 * so LINQ queries can run it on the server, and its C# body performs the same normalisation when
 * it is called directly.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.MovingFurnitureSection;
using Model.ProductSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model;

/// <summary>
/// Rows owned by a client and audited by client users. CreatedId is required here, so it must be
/// set before saving or the creator foreign key has no target.
/// </summary>
public class BasicClientUserTable
{
    public int Code { get; set; }
    public int ClientId { get; set; }

    public string CreatedId { get; set; } = default!;
    /// <summary>
    /// The default comes from local time when the object is constructed, not when it is saved.
    /// </summary>
    public DateTime CreatedDate { get; set; } = DateTime.Now;
    public string? ModifiedId { get; set; }
    public DateTime? ModifiedDate { get; set; }



    public virtual Client Client { get; set; } = null!;
    [ForeignKey(nameof(CreatedId))]
    public virtual ClientUser Created { get; set; } = null!;

    [ForeignKey(nameof(ModifiedId))]
    public virtual ClientUser? Modified { get; set; }
}
/// <summary>
/// Unlike the client-user base, the creator is optional here because CreatedId is nullable.
/// </summary>
public class BasicMangerTable
{
    public string? CreatedId { get; set; }
    public DateTime CreatedDate { get; set; } = DateTime.Now;
    public string? ModifiedId { get; set; }
    public DateTime? ModifiedDate { get; set; }

    // علاقات مع جداول التدقيق
    [ForeignKey(nameof(CreatedId))]
    public virtual Manger? Created { get; set; }

    [ForeignKey(nameof(ModifiedId))]
    public virtual Manger? Modified { get; set; }
}



#region ========= ClientUser with Branch  =========


public class BasicClientUserBranchTable : BasicClientUserTable
{
    public int ClientBranchId { get; set; }

    public virtual ClientBranch ClientBranch { get; set; } = null!;
}
#endregion


#region ========= Custom DB Functions =========

public class CustomDBFunction
{
    /// <summary>
    /// Inside an EF Core query this call is translated to dbo.FN_ShadowText and the body below does
    /// not run; the body runs only on direct calls.
    /// </summary>
    [DbFunction("FN_ShadowText", "dbo")]
    public static string ReplaceAndLower(string input)
    {
        if (input == null)
            return null;
        // Removes spaces, lowercases, folds several letter variants onto one form and strips
        // diacritic marks and some punctuation, so different spellings compare equal; for example
        // "Ahmed Ali" becomes "ahmedali".
        return input
            .ToLower()
            .Replace(" ", "")
            .Replace("أ", "ا")
            .Replace("آ", "ا")
            .Replace("إ", "ا")
            .Replace("ة", "ه")
            .Replace("َ", "")
            .Replace("ً", "")
            .Replace("ُ", "")
            .Replace("ٌ", "")
            .Replace("‘", "")
            .Replace("×", "")
            .Replace("؛", "")
            .Replace("<", "")
            .Replace(">", "")
            .Replace("ِ", "")
            .Replace("ٍ", "")
            .Replace("]", "")
            .Replace("[", "")
            .Replace("،", "")
            .Replace("~", "")
            .Replace("ْ", "")
            .Replace("’", "")
            .Replace("ّ", "")
            .Replace("َّ", "")
            .Replace("ًّ", "")
            .Replace("ٰ", "");
    }
}
#endregion
