using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Model;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    public partial class FixedIssusInClientMoneyTransaction : Migration
    {
    }
}
