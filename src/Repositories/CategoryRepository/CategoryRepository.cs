/*
 * Every public method first resolves the caller through RepositoryHelper.Caller and returns its
 * refusal untouched, then queries DatabaseContext by the caller's id and answers with an
 * ExpandoObject of status, message and data instead of throwing. Reads use untracked entities that
 * ForDisplay rewrites for output. Writes go through SetImage, then save, and only after that
 * remove a replaced or deleted upload from object storage. ForDisplay is internal static so that
 * other code in the assembly can format categories the same way.
 */
using System.Dynamic;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.CategoryRepository
{
    /// <summary>
    /// The app user's categories, with the rules of the super admin's: an image is a default one
    /// or an upload to object storage, and uploaded images are shown as signed links. A user sees
    /// the seeded categories and its own, and changes only its own.
    /// </summary>
    public class CategoryRepository : ICategoryRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        /// <summary>
        /// Only read for FilePaths:CategoryPath, the prefix of every upload key.
        /// </summary>
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        public CategoryRepository(DatabaseContext dbContext, IMapper mapper, IJwtToken jwtToken, IConfiguration configuration, IObjectStorageService objectStorageService)
        {
            _dbContext = dbContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
        }

        /// <summary>
        /// Builds the reply that every method returns; data stays null for refusals, and callers
        /// read status rather than catching exceptions.
        /// </summary>
        private static ExpandoObject Answer(int status, string message, object data = null)
        {
            dynamic response = new ExpandoObject();
            response.status = status;
            response.message = message;
            response.data = data;
            return response;
        }

        /// <summary>A category as its user sees it: an uploaded image as a signed link, dates in local time.</summary>
        internal static void ForDisplay(IObjectStorageService objectStorageService, User user, Category category)
        {
            // Default images keep their stored path, an uploaded one is swapped for a link from
            // GetObject, and an empty key stays as it is. This changes the entity itself, so pass
            // only untracked entities, or the link and the local times would be written back on
            // the next SaveChangesAsync.
            category.Image = !category.IsDefaultImage && !string.IsNullOrEmpty(category.Image) ? objectStorageService.GetObject(category.Image, 30) : category.Image;
            category.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, category.CreatedAt);
            category.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, category.UpdatedAt);
        }

        /// <summary>Takes the chosen default image or uploads the file; false when neither can be had.</summary>
        private async Task<(bool ok, ExpandoObject refusal)> SetImage(Category category, Guid? defaultImageId, IFormFile image)
        {
            // Both sources may come in one call: the default image is applied first and an upload
            // then overrides it, so the file wins. With neither, the category keeps its current
            // image and the call succeeds.
            if (defaultImageId != null)
            {
                var defaultImage = await _dbContext.DefaultImages.FirstOrDefaultAsync(x => x.Id == defaultImageId);
                if (defaultImage == null)
                {
                    // The caller returns this without saving, so an unknown default image id
                    // changes nothing in the database.
                    return (false, Answer(500, "Failed! Default image not found."));
                }
                category.Image = defaultImage.Path;
                category.IsDefaultImage = true;
            }
            if (image != null)
            {
                // Example: with CategoryPath "categories", 638400000000000000 ticks and an upload
                // named "a.png", the key is "categories/638400000000000000a.png". The tick prefix
                // keeps repeated uploads of one file name apart, and GetFileName drops any
                // directory part of the name the client sent.
                var key = $"{_configuration["FilePaths:CategoryPath"]}/{DateTime.UtcNow.Ticks}{Path.GetFileName(image.FileName)}";
                dynamic stored = await _objectStorageService.CreateObject(key, image);
                // The storage reply is read dynamically; any statusCode other than 200 is passed
                // back with its message, and Image is left as it was.
                if (stored.statusCode != 200)
                {
                    return (false, Answer(stored.statusCode, stored.message));
                }
                // Stores the key, not a link; ForDisplay makes the link each time the category is
                // read.
                category.Image = key;
                category.IsDefaultImage = false;
            }
            return (true, null);
        }

        public async Task<ExpandoObject> GetCategories()
        {
            var (user, refusal) = await RepositoryHelper.Caller(_dbContext, _jwtToken);
            if (refusal != null) return refusal;

            // Untracked, since ForDisplay rewrites each entity; the list runs oldest first by
            // stored UTC CreatedAt, and each category carries its GoalType.
            var categories = await _dbContext.Categories.AsNoTracking()
                .Include(c => c.GoalType)
                .Where(c => c.UserId == null || c.UserId == user.Id)
                .OrderBy(c => c.CreatedAt)
                .ToListAsync();
            categories.ForEach(c => ForDisplay(_objectStorageService, user, c));
            return Answer(200, "Categories list", new { categories });
        }

        public async Task<ExpandoObject> GetCategory(Guid id)
        {
            var (user, refusal) = await RepositoryHelper.Caller(_dbContext, _jwtToken);
            if (refusal != null) return refusal;

            // The same visibility rule as the list, so another user's category answers 404 as if
            // it did not exist.
            var category = await _dbContext.Categories.AsNoTracking()
                .Include(c => c.GoalType)
                .FirstOrDefaultAsync(c => c.Id == id && (c.UserId == null || c.UserId == user.Id));
            if (category == null)
            {
                return Answer(404, "Category not found");
            }
            ForDisplay(_objectStorageService, user, category);
            return Answer(200, "category found", category);
        }

        public async Task<ExpandoObject> CreateCatagory(CreateCategoryDto categorydto)
        {
            var (user, refusal) = await RepositoryHelper.Caller(_dbContext, _jwtToken);
            if (refusal != null) return refusal;

            // At least one image source is needed; when both come, the upload is the one kept, as
            // SetImage applies it last.
            if (categorydto.DefaultImageId == null && categorydto.Image == null)
            {
                return Answer(400, "Please select an image!");
            }
            var category = _mapper.Map<Category>(categorydto);
            // The owner and the active flag are set here and override whatever the mapping put in
            // them.
            category.UserId = user.Id;
            category.IsActive = true;
            // On failure the category has not been added to the context, so no row is written.
            var (ok, failed) = await SetImage(category, categorydto.DefaultImageId, categorydto.Image);
            if (!ok) return failed;

            _dbContext.Categories.Add(category);
            await _dbContext.SaveChangesAsync();
            return Answer(200, "Category created successfully!", new { category.Id });
        }

        public async Task<ExpandoObject> UpdateCategory(UpdateCategoryDto updateCategoryDto)
        {
            var (user, refusal) = await RepositoryHelper.Caller(_dbContext, _jwtToken);
            if (refusal != null) return refusal;

            // Tracked and limited to the caller's own rows, so seeded categories (null UserId) and
            // other users' categories answer 404 and cannot be changed.
            var category = await _dbContext.Categories.FirstOrDefaultAsync(c => c.Id == updateCategoryDto.Id && c.UserId == user.Id);
            if (category == null)
            {
                return Answer(404, "Category not found");
            }
            // Image and IsDefaultImage are kept aside and put back after the mapping, so only
            // SetImage decides them; with no new image the old one stays.
            var oldImage = category.Image;
            var oldIsDefault = category.IsDefaultImage;
            _mapper.Map(updateCategoryDto, category);
            category.Image = oldImage;
            category.IsDefaultImage = oldIsDefault;
            var (ok, failed) = await SetImage(category, updateCategoryDto.DefaultImageId, updateCategoryDto.Image);
            if (!ok) return failed;
            // Set by hand, as nothing else here refreshes UpdatedAt.
            category.UpdatedAt = DateTime.UtcNow;
            await _dbContext.SaveChangesAsync();

            // Runs only after the save has succeeded, so a failed save leaves in storage the file
            // the row still names. Example: an upload replaced by a default image is removed,
            // while an unchanged image or a default one is never touched. The removal is started
            // but not awaited.
            if (!oldIsDefault && oldImage != null && oldImage != category.Image)
            {
                _ = _objectStorageService.RemoveObject(oldImage);
            }
            return Answer(200, "Category updated successfully");
        }

        public async Task<ExpandoObject> DeleteCategory(Guid id)
        {
            var (user, refusal) = await RepositoryHelper.Caller(_dbContext, _jwtToken);
            if (refusal != null) return refusal;

            // The same owner rule as UpdateCategory: only the caller's own categories can be
            // deleted.
            var category = await _dbContext.Categories.FirstOrDefaultAsync(c => c.Id == id && c.UserId == user.Id);
            if (category == null)
            {
                return Answer(404, "Category not found");
            }
            // loaded, so that removing the category clears their link to it
            await _dbContext.Goals.Where(c => c.CategoryId == category.Id).LoadAsync();
            _dbContext.Categories.Remove(category);
            await _dbContext.SaveChangesAsync();
            // Removal follows the save, as in UpdateCategory; default image paths can be used by
            // many categories, so they are never removed.
            if (!category.IsDefaultImage && category.Image != null)
            {
                _ = _objectStorageService.RemoveObject(category.Image);
            }
            return Answer(200, "Category deleted successfully!");
        }
    }
}
