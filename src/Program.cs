/*
 * Configures and starts the web API: logging, the PostgreSQL database, the services of each
 * feature, background jobs, JWT sign-in and JSON output, and then it seeds data and schedules
 * recurring jobs before serving requests. Repositories and services are scoped, so a single
 * request gets one instance of each and one DatabaseContext. A few concrete classes are registered
 * once and exposed under two interfaces through factories, so both names share the same instance
 * within a scope. Everything is registered before Build, seeding and job setup run in their own
 * scope after it, and the middleware order decides what each stage sees.
 */
using System.Text;
using EzGoalTracker.Mapper;
using EzGoalTracker.Middlewares;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Admin.Role;
using EzGoalTracker.Repositories.AppSettings;
using EzGoalTracker.Repositories.Auth;
using EzGoalTracker.Repositories.BackgroundJobs;
using EzGoalTracker.Repositories.CategoryRepository;
using EzGoalTracker.Repositories.Coachings;
using EzGoalTracker.Repositories.Faq;
using EzGoalTracker.Repositories.InspirationalMessageRepo;
using EzGoalTracker.Repositories.Data;
using EzGoalTracker.Repositories.Goalsetting;
using EzGoalTracker.Repositories.Payments;
using EzGoalTracker.Repositories.Public;
using EzGoalTracker.Repositories.Reminders.FirebaseAdmin;
using EzGoalTracker.Repositories.Reminders.Mail;
using EzGoalTracker.Repositories.Reports;
using EzGoalTracker.Repositories.Role;
using EzGoalTracker.Repositories.SuperAdmin.AppSettings;
using EzGoalTracker.Repositories.SuperAdmin.Coachings;
using EzGoalTracker.Repositories.SuperAdmin.Dashboard;
using EzGoalTracker.Repositories.SuperAdmin.Data;
using EzGoalTracker.Repositories.SuperAdmin.Faq;
using EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo;
using EzGoalTracker.Repositories.SuperAdmin.Payments;
using EzGoalTracker.Repositories.SuperAdmin.Goalsetting;
using EzGoalTracker.Repositories.SuperAdmin.Reports;
using EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository;
using EzGoalTracker.Repositories.SuperAdmin.SuperAdminTaskRepository;
using EzGoalTracker.Repositories.TaskRepository;
using EzGoalTracker.Repositories.Tips;
using EzGoalTracker.Repositories.Tutorials;
using EzGoalTracker.Repositories.SuperAdmin.Role;
using EzGoalTracker.Repositories.SuperAdmin.StafManagment;
using EzGoalTracker.Repositories.SuperAdmin.Tips;
using EzGoalTracker.Repositories.SuperAdmin.Tutorials;
using EzGoalTracker.Repositories.SuperAdmin.UsersRepository;
using EzGoalTracker.Repositories.UsersRepository;
using EzGoalTracker.Services;
using EzGoalTracker.Services.Stripe_Service;
using EzGoalTracker.ViewModels;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Firebase;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using e_signature_dotnet.Utils.TokenClaims;
using Hangfire;
using Hangfire.PostgreSql;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Serilog;
using Stripe;

// DateTime columns keep SQL Server's datetime2 behaviour: no time zone, any Kind accepted.
AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

// Set up before the builder so that start-up messages go through Serilog as well; Microsoft's own
// namespaces log only warnings and above, while everything else logs at Serilog's default
// Information level, all to the console.
Log.Logger = new LoggerConfiguration()
    .MinimumLevel.Override("Microsoft", Serilog.Events.LogEventLevel.Warning)
    .WriteTo.Console()
    .CreateLogger();

var builder = WebApplication.CreateBuilder(args);
// Hands the host's logging to Serilog, which then writes through the static Log.Logger configured
// above.
builder.Host.UseSerilog();

// DatabaseContext is scoped to each request and uses Npgsql with the DefaultConnection string, the
// same string Hangfire's storage reads below.
builder.Services.AddDbContext<DatabaseContext>(options =>
    options.UseNpgsql(builder.Configuration.GetConnectionString("DefaultConnection")));
// Loads the mappings from MappingProfile's assembly; CategoryRepository relies on them to turn
// category requests into Category entities.
builder.Services.AddAutoMapper(typeof(MappingProfile));
// Lets scoped services read the current request's HttpContext outside of controllers.
builder.Services.AddHttpContextAccessor();

// JwtToken is registered once, and both IJwtToken interfaces from the two namespaces resolve to
// that same scoped instance; mapping each interface to JwtToken directly would give two separate
// instances per request.
builder.Services.AddScoped<JwtToken>();
builder.Services.AddScoped<IJwtToken>(sp => sp.GetRequiredService<JwtToken>());
builder.Services.AddScoped<EzGoalTracker.Utils.TokenClaims.IJwtToken>(sp => sp.GetRequiredService<JwtToken>());
builder.Services.AddScoped<EmailHelper>();
builder.Services.AddScoped<IObjectStorageService, ObjectStorageService>();

// The same pattern: one DataRepository per scope answers both IDataRepository and
// ISuperAdminDataRepository.
builder.Services.AddScoped<DataRepository>();
builder.Services.AddScoped<IDataRepository>(sp => sp.GetRequiredService<DataRepository>());
builder.Services.AddScoped<ISuperAdminDataRepository>(sp => sp.GetRequiredService<DataRepository>());
builder.Services.AddScoped<IPublicRepository, PublicRepository>();
builder.Services.AddScoped<IAuthRepository, AuthRepository>();
builder.Services.AddScoped<IUserRepository, UserRepository>();
builder.Services.AddScoped<IRoleRepository, RoleRepository>();
builder.Services.AddScoped<IAdminRoleRepository, AdminRoleRepository>();
builder.Services.AddScoped<ISuperAdminRoleRepository, SuperAdminRoleRepository>();
builder.Services.AddScoped<IStaffManagmentRepository, StaffManagmentRepository>();
builder.Services.AddScoped<IGoalRepositry, GoalRepository>();
builder.Services.AddScoped<ITaskRepository, TaskRepository>();
builder.Services.AddScoped<ICategoryRepository, CategoryRepository>();
// ReportsRepository can also be resolved as its concrete class, and IReportsRepository returns
// that same instance.
builder.Services.AddScoped<ReportsRepository>();
builder.Services.AddScoped<IReportsRepository>(sp => sp.GetRequiredService<ReportsRepository>());
builder.Services.AddScoped<ISuperAdminReportsRepository, SuperAdminReportsRepository>();
builder.Services.AddScoped<ICoachingRepository, CoachingRepository>();
builder.Services.AddScoped<ISuperAdminCoachingRepository, SuperAdminCoachingRepository>();
builder.Services.AddScoped<IFaqRepository, FaqRepository>();
builder.Services.AddScoped<ISuperAdminFaqRepository, SuperAdminFaqRepository>();
builder.Services.AddScoped<ITipRepository, TipRepository>();
builder.Services.AddScoped<ISuperAdminTipRepository, SuperAdminTipRepository>();
builder.Services.AddScoped<ITutorialRepository, TutorialRepository>();
builder.Services.AddScoped<ISuperAdminTutorialRepository, SuperAdminTutorialRepository>();
builder.Services.AddScoped<IInspirationalMessageRepository, InspirationalMessageRepository>();
builder.Services.AddScoped<ISuperAdminInspirationalMessageRepository, SuperAdminInspirationalMessageRepository>();
builder.Services.AddScoped<IAppSettingsRepository, AppSettingsRepository>();
builder.Services.AddScoped<ISuperAdminAppSettingsRepository, SuperAdminAppSettingsRepository>();
builder.Services.AddScoped<IPaymentsRepository, PaymentsRepository>();
builder.Services.AddScoped<ISuperAdminPaymentsRepository, SuperAdminPaymentsRepository>();
// StripeSettings is bound from its configuration section and reaches services as options, while
// StripeService and PaymentMethodService are created per request.
builder.Services.AddScoped<IStripeService, StripeService>();
builder.Services.AddScoped<PaymentMethodService>();
builder.Services.Configure<StripeSettings>(builder.Configuration.GetSection("StripeSettings"));
builder.Services.AddScoped<ISuperAdminUserRepository, SuperAdminUserRepository>();
builder.Services.AddScoped<ISuperAdminDashboardRepository, SuperAdminDashboardRepository>();
builder.Services.AddScoped<PdfService>();
builder.Services.AddScoped<PdfConverterService>();
builder.Services.AddScoped<ISuperAdminGoalRepository, SuperAdminGoalRepository>();
builder.Services.AddScoped<ISuperAdminCategoryRepository, SuperAdminCategoryRepository>();
builder.Services.AddScoped<ISuperAdminTaskRepository, SuperAdminTaskRepository>();

// Reminders by mail and by Firebase notification, plus the background job services;
// IBackgroundJobsService is resolved once at start-up below to schedule recurring jobs.
builder.Services.AddScoped<IMailsReminder, MailsReminder>();
builder.Services.AddScoped<IFireBaseNotifications, FireBaseNotifications>();
builder.Services.AddScoped<IBackgroundJobsRepository, BackgroundJobsRepository>();
builder.Services.AddScoped<IBackgroundJobsService, BackgroundJobsService>();

// Runs alongside the web server for the life of the process, started and stopped by the host.
builder.Services.AddHostedService<UserCleanupService>();
// Hangfire keeps its jobs in the same PostgreSQL database, and AddHangfireServer makes this
// process execute them.
builder.Services.AddHangfire(configuration => configuration.UsePostgreSqlStorage(options =>
    options.UseNpgsqlConnection(builder.Configuration.GetConnectionString("DefaultConnection"))));
builder.Services.AddHangfireServer();

// Bearer tokens must be signed with the UTF-8 bytes of JwtToken:Token, carry the Jwt:Audience
// value and be within their lifetime; the issuer is not checked. If the signing key is missing,
// GetBytes throws when these options are first built.
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
    .AddJwtBearer(options =>
    {
        options.TokenValidationParameters = new TokenValidationParameters
        {
            ValidateIssuerSigningKey = true,
            IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(builder.Configuration["JwtToken:Token"])),
            ValidateIssuer = false,
            ValidateAudience = true,
            ValidAudience = builder.Configuration["Jwt:Audience"],
            ValidateLifetime = true,
        };
    });
// Each policy is named after the role it requires, so a caller passes only with a role claim
// matching SystemUserRoles.Admin or SystemUserRoles.User.
builder.Services.AddAuthorization(options =>
{
    options.AddPolicy(SystemUserRoles.Admin, policy => policy.RequireRole(SystemUserRoles.Admin));
    options.AddPolicy(SystemUserRoles.User, policy => policy.RequireRole(SystemUserRoles.User));
});

// Entities have navigations both ways, such as Category.User and User.Categories, and the
// serializer's default setting throws on such a loop; Ignore instead leaves out a reference that
// leads back to an object already being written.
builder.Services.AddControllers().AddNewtonsoftJson(options =>
    options.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore);

// Stripe.net calls the API base of the settings (a stand-in here); the services set the same key
// again, which keeps this client.
StripeConfiguration.ApiKey = builder.Configuration["StripeSettings:SecretKey"];
StripeConfiguration.StripeClient = new StripeClient(builder.Configuration["StripeSettings:SecretKey"], apiBase: builder.Configuration["StripeSettings:ApiBase"]);

var app = builder.Build();

// DatabaseContext and the job service are scoped, so start-up work gets its own scope, which is
// disposed once seeding and scheduling are done. Both finish before app.Run, so no request reaches
// an unseeded database.
using (var scope = app.Services.CreateScope())
{
    DbSeeder.Seeder(scope.ServiceProvider.GetRequiredService<DatabaseContext>());
    // Recurring jobs are registered with Hangfire on every start, after seeding has completed.
    scope.ServiceProvider.GetRequiredService<IBackgroundJobsService>().ConfigureRecurringJobs();
}
// Set up once per process, before app.Run starts serving requests.
FirebaseInitializer.InitializeFirebase();

// Middleware runs in this order for every request; request logging comes first, so its entry
// covers all later stages, including refusals by authentication and authorization.
app.UseSerilogRequestLogging();
app.UseRequestTimeout(TimeSpan.FromMinutes(2));
// Runs before authentication, so it sees the request before HttpContext.User is set from the
// token.
app.UseMiddleware<FetchUrlMiddleware>();
app.UseAuthentication();
// Between authentication and authorization: HttpContext.User is already set from the token, and
// requests that authorization will go on to refuse still pass through it.
app.UseMiddleware<RequestLoggingMiddleware>();
app.UseAuthorization();
// Endpoints come from controller attributes; the policies above apply where controllers ask for
// them.
app.MapControllers();

app.Run();

public partial class Program { }
