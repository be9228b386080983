/*
 * An Entity Framework Core context exposing one queryable set per entity type, with provider and
 * connection settings taken entirely from the options passed to its constructor. Model building
 * beyond EF conventions is handed to ModelBuilderExtensions.Seeder, which gets the builder before
 * the model is finalized.
 */
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Utils.Config
{
    public class DatabaseContext : DbContext
    {
        /// <summary>
        /// The context configures no provider itself, so it only works when built with options
        /// already set up by the caller.
        /// </summary>
        public DatabaseContext(DbContextOptions<DatabaseContext> options) : base(options) { }
        public DbSet<User> Users { get; set; }
        public DbSet<UserRole> UserRoles { get; set; }
        public DbSet<Role> Roles { get; set; }
        public DbSet<AppService> AppServices { get; set; }
        public DbSet<Permission> Permissions { get; set; }
        public DbSet<UserSetting> UserSettings { get; set; }

        public DbSet<PaymentMethod> PaymentMethods { get; set; }
        public DbSet<Tip> Tips { get; set; }

        public DbSet<Coaching> Coachings { get; set; }
        public DbSet<FAQ> FAQs { get; set; }

        public DbSet<Tutorial> Tutorials { get; set; }


        public DbSet<GoalType> GoalTypes { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Goal> Goals { get; set; }
        public DbSet<MyTask> MyTasks { get; set; }

        public DbSet<Plan> Plans { get; set; }
        /// <summary>
        /// Unlike the other sets this property name is lower-case, so queries must refer to it as
        /// planDetails.
        /// </summary>
        public DbSet<PlanDetails> planDetails { get; set; }
        public DbSet<Payment> Payments { get; set; }

        public DbSet<DefaultImages> DefaultImages { get; set; }

        public DbSet<TaskCompleteRecord> TaskCompleteRecords { get; set; }

        public DbSet<PaymentLogs> PaymentLogs { get; set; }

        public DbSet<AppUrls> AppUrls { get; set; }

        public DbSet<AppImages> AppImages { get; set; }

        public DbSet<InspirationalMessage> InspirationalMessages { get; set; }

        public DbSet<InspirationalImage> InspirationalImages { get; set; }

        /// <summary>
        /// The base implementation is not called; every customization of the model comes from the
        /// Seeder call below.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            ModelBuilderExtensions.Seeder(modelBuilder);
        }
    }
}
