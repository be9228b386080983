/*
 * Registers the AutoMapper maps the app uses: request DTOs onto entity models for writes, and
 * entity models onto view models for the app user's goal reads. All maps are declared in the
 * constructor, so they exist as soon as the profile is added to a mapper configuration. Each map
 * copies members whose names match. A destination member with no matching source keeps its
 * default, or its existing value when mapping onto an existing object, unless a ForMember rule
 * sets it.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Dtos.Faqs;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Dtos.Plans;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Dtos.Staffmanagment;
using EzGoalTracker.Dtos.Tips;
using EzGoalTracker.Dtos.Tutorial;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Models;
using static EzGoalTracker.Dtos.TaskDto.TasksDto;
using EzGoalTracker.Dtos.TaskDto;

namespace EzGoalTracker.Mapper
{
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            CreateMap<RegisterDto, User>();
            CreateMap<StaffMangmentDto, User>();

            CreateMap<CreateCategoryDto, Category>();
            CreateMap<UpdateCategoryDto, Category>();
            CreateMap<AdminCreateCategoryDto, Category>();
            CreateMap<AdminUpdateCategoryDto, Category>();


            CreateMap<Goaldto, Goal>();
            CreateMap<PlanDto, Plan>();
            CreateMap<PaymentMethodsDto, PaymentMethod>();
            CreateMap<UpdatePaymentMethodsDto, PaymentMethod>();
            // PaymentMethodsDto maps to both PaymentMethod and Payment; the destination type given
            // at the call picks which map runs.
            CreateMap<PaymentMethodsDto, Payment>();
            CreateMap<PaymentsDto, Payment>();
            CreateMap<UpdateGoaldto, Goal>();
            CreateMap<TasksDto, MyTask>();
            CreateMap<UpdateTasksDto, MyTask>();
            CreateMap<AppUserTasksDto, MyTask>();

            CreateMap<AppUserUpdateTasksDto, MyTask>();
            CreateMap<CompleteTasksDto, MyTask>();
            CreateMap<CoachingDto, Coaching>();
            // A new image is uploaded by the repositories; without one the stored key stays.
            CreateMap<UpdateCoachingDto, Coaching>().ForMember(d => d.Image, o => o.Ignore());
            CreateMap<UpdateStatus, Coaching>();
            CreateMap<FaqsDto, FAQ>();
            CreateMap<UpdateFaqsDto, FAQ>();
            CreateMap<TipsDto, Tip>();
            CreateMap<UpdateTipsDto, Tip>();
            CreateMap<AppSettingsDto, UserSetting>();
            CreateMap<TutorialDto, Tutorial>();
            CreateMap<UpdateTutorialDto, Tutorial>();
            CreateMap<InspirationalMessagesDto, InspirationalMessage>();
            CreateMap<RoleDto, Role>();
            // RoleDto likewise maps to both Role and Permission, chosen by the destination type at
            // the call.
            CreateMap<RoleDto, Permission>();
            CreateMap<UdateRoleDto, Permission>();

            CreateMap<UpdatePlanDto, Plan>();

            CreateMap<UserSettingDto, UserSetting>();

            // The app user's goal reads.
            CreateMap<Goal, GoalsofGoalTypeViewModel>();
            CreateMap<MyTask, GoalsofGoalTypeTasksViewModel>();
            CreateMap<Category, SingleGoalCategoryViewModel>();
            CreateMap<GoalType, CategoryGoalTypeViewModel>();
            // Goal's Color and the view model's Colour are spelled differently, so name matching
            // cannot pair them; MapFrom links them explicitly, and the same rule repeats for the
            // two Goal maps below.
            CreateMap<Goal, GoalsViewModel>().ForMember(d => d.Colour, o => o.MapFrom(s => s.Color));
            CreateMap<MyTask, TasksViewModel>();
            CreateMap<TaskCompleteRecord, TaskCompleteRecordViewModel>();
            CreateMap<Goal, UserGoalsViewModel>().ForMember(d => d.Colour, o => o.MapFrom(s => s.Color));
            CreateMap<Goal, DefaultGoalsViewModel>().ForMember(d => d.Colour, o => o.MapFrom(s => s.Color));
            // MapFrom ties the view model's Status to MyTask's lowercase status member.
            CreateMap<MyTask, DefaultGoalsTasksViewModel>().ForMember(d => d.Status, o => o.MapFrom(s => s.status));
            CreateMap<Category, GoalCategory>();
            CreateMap<GoalType, CategoryGoalType>();
        }
    }

}
