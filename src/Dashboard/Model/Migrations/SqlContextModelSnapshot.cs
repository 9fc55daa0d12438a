using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Model.Migrations
{
    internal partial class SqlContextModelSnapshot : ModelSnapshot
    {
    }
}
