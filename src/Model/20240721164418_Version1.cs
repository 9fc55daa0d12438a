using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Template.Model;

#nullable disable

namespace Model.Migrations
{
    public partial class Version1 : Migration
    {
    }
}
