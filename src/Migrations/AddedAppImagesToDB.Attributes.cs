using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240702164546_AddedAppImagesToDB")]
    public partial class AddedAppImagesToDB : Migration
    {
    }
}
