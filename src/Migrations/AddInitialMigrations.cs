using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using EzGoalTracker.Utils.Config;
#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240729121347_AddInitialMigrations")]
    public partial class AddInitialMigrations : Migration
    {
    }
}
