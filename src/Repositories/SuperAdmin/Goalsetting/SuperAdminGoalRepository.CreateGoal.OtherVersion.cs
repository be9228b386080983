/*
 * Implements the super-admin repository's goal-creation entry point, which hands the caller a
 * dynamic ExpandoObject as its result.
 */
using System.Dynamic;
using System.Threading.Tasks;
using AutoMapper;
using EzGoalTracker.Data;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Helpers.Exceptionhelper;
using EzGoalTracker.Helpers.LogHelpers;
using EzGoalTracker.Models.Appointment;
using EzGoalTracker.Models.DTO;
using EzGoalTracker.Models.DTO.Goalsetting;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Models;
using Hangfire;
using Microsoft.AspNetCore.Mvc.Authorization;
using System.Security.Claims;
namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        /// <summary>
        /// The goaldto argument is never read and nothing is stored, so each call returns a fresh
        /// ExpandoObject with no members, and callers will find no properties on it.
        /// </summary>
        public async Task<ExpandoObject> CreateGoal(GoaldtoAdmin goaldto)
{
    var response = new ExpandoObject();
    return response;
}
}
}
