using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    public partial class Add_NewAPPURL_ModelTODB : Migration
    {
    }
}
