using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace EzGoalTracker.Migrations
{
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240703095611_AddUserImageCheckMigration")]
    public partial class AddUserImageCheckMigration : Migration
    {
    }
}
