using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class UpdateDefaultSeederImagesInDB : Migration
    {
    }
}
