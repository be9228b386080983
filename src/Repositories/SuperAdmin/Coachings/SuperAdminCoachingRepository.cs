/*
 * Handles super-admin create, read, update, status-change and delete of Coaching rows, and keeps
 * each row's image in object storage. Coaching.Image holds the storage key, and reads replace that
 * key with the result of GetObject(key, 30) before returning. Writes run inside a database
 * transaction, and an image is uploaded before SaveChangesAsync, so a row only records a key after
 * the storage service reports 200. Each method returns an ExpandoObject with status and message,
 * plus data on reads. Any exception is caught and returned as status 500 carrying the exception
 * message.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.Coachings;

public class SuperAdminCoachingRepository : ISuperAdminCoachingRepository
{
    private readonly DatabaseContext _dbContext;
    private readonly IMapper _mapper;
    private readonly IJwtToken _jwtToken;
    private readonly IWebHostEnvironment _environment;
    private readonly IConfiguration _configuration;
    /// <summary>
    /// Storage for coaching images: CreateObject uploads under a key, GetObject resolves a stored
    /// key for reads, and RemoveObject deletes an old key after an update or delete.
    /// </summary>
    private readonly IObjectStorageService _objectStorageService;
    public SuperAdminCoachingRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IWebHostEnvironment environment, IConfiguration configuration, IObjectStorageService objectStorageService)
    {
        _dbContext = databaseContext;
        _mapper = mapper;
        _jwtToken = jwtToken;
        _environment = environment;
        _configuration = configuration;
        _objectStorageService = objectStorageService;
    }

    /// <summary>
    /// Returns one page of coachings filtered by optional name fragment and date bounds, with
    /// timestamps shifted to the caller's time zone and image keys resolved through storage.
    /// </summary>
    public async Task<ExpandoObject> GetCoachings(PaginationFilter filter,string? Name,DateTime? startDate,DateTime? endDate)
    {
        dynamic response = new ExpandoObject();
        try
        {
            // The caller's id comes from the JWT, and their User row supplies the TimeZone used
            // below; Guid.Parse throws on a malformed id, which lands in the catch as a 500.
            Guid UserID = Guid.Parse(_jwtToken.ExtractUserId());
            User? user = await _dbContext.Users.FindAsync(UserID);

            var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
            // AsNoTracking means the in-memory rewrites of CreatedAt, UpdatedAt and Image below
            // change only the returned objects and are never saved back to the database.
            IQueryable<Coaching> appQuery = _dbContext.Coachings.AsNoTracking().AsQueryable();

            if (!string.IsNullOrEmpty(Name))
            {
                appQuery = appQuery.Where(c => c.Name.Contains(Name));
            }
            // Both bounds are inclusive, and together they keep only coachings whose whole span
            // lies inside the range: StartDate on or after startDate and EndDate on or before
            // endDate.
            if (startDate.HasValue)
            {
                appQuery = appQuery.Where(c => c.StartDate >= startDate);
            }
            if (endDate.HasValue)
            {
                appQuery = appQuery.Where(c => c.EndDate <= endDate);
            }
            // The query runs here, so the time conversion, image resolution and paging that follow
            // all work on the full filtered list in memory.
            var queryableData = await appQuery.ToListAsync();

            foreach (var coaching in queryableData)
            {
                coaching.CreatedAt = EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, coaching.CreatedAt);
                coaching.UpdatedAt = EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, coaching.UpdatedAt);
            }

            var data = queryableData;
            data = data.Select(c =>{
            c.Image = c.Image != null ? _objectStorageService.GetObject(c.Image, 30) : c.Image;
            return c;
            }).ToList();
            // totalRecords counts every filtered row before paging. For PageNumber 3 and PageSize
            // 10, the Skip passes 20 rows and the Take returns rows 21 to 30.
            var totalRecords = data.Count();
            var pagedData = data
                    .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                    .Take(validFilter.PageSize)
                    .ToList();
            var pagedReponse = PaginationHelper.CreatePagedReponse<Coaching>(pagedData, validFilter, totalRecords);
            response.status = StatusCodes.Status200OK;
            response.message = "Coaching list";
            // pageNumber is echoed from the incoming filter, while Skip and Take use validFilter
            // and the other fields come from the paged response.
            response.data = new
            {
                data = pagedReponse.Data,
                pageNumber = filter.PageNumber,
                pageSize = pagedReponse.PageSize,
                totalCount = pagedReponse.totalCount,
                totalPages = pagedReponse.totalPages,
                hasPrevious = pagedReponse.hasPrevious
            };
            return response;
        }
        catch (Exception error)
        {
            response.status = StatusCodes.Status500InternalServerError;
            response.message = error.Message;
            return response;
        }
    }

    /// <summary>
    /// Loads a single coaching by primary key and replaces its stored image key with the value
    /// GetObject returns for it.
    /// </summary>
    public async Task<ExpandoObject> GetCoaching(Guid id)
    {
        dynamic response = new ExpandoObject();
        try
        {
            var coaching = await _dbContext.Coachings.FindAsync(id);
            coaching.Image=_objectStorageService.GetObject(coaching.Image, 30);
            response.status = StatusCodes.Status200OK;
            response.message = "Coaching list";
            response.data = new
            {
                data = coaching
            };
            return response;
        }
        catch (Exception error)
        {
            response.status = StatusCodes.Status500InternalServerError;
            response.message = error.Message;
            return response;
        }
    }
    /// <summary>
    /// Creates a coaching owned by the calling user, uploading the optional image first so the row
    /// only stores a key the storage service has accepted.
    /// </summary>
    public async Task<ExpandoObject> AddCoaching(CoachingDto CoachingDto)
    {
        dynamic response = new ExpandoObject();
        var transaction = await _dbContext.Database.BeginTransactionAsync();
        try
        {
            Guid UserId = Guid.Parse(_jwtToken.ExtractUserId());
            var newCoaching = _mapper.Map<Coaching>(CoachingDto);
            newCoaching.UserId = UserId;
            string? imageFileName=null;
            if (CoachingDto.Image != null)
            {
                var uploadsDoc =_configuration["FilePaths:CoachingPath"];
                    // Prefixing the UTC tick count keeps repeated uploads of the same file name
                    // apart. For example, ticks 638000000000000000 with "a.png" give
                    // "<CoachingPath>/638000000000000000a.png".
                    imageFileName=$"{uploadsDoc}/{DateTime.UtcNow.Ticks.ToString()+CoachingDto.Image.FileName}";
                dynamic imageUpload=await _objectStorageService.CreateObject(imageFileName,CoachingDto.Image);
                // When the storage service returns any status other than 200, its status and
                // message become the response and the coaching is not added.
                if(imageUpload.statusCode==200)
                newCoaching.Image=imageFileName;
                else
                {
                    response.status = imageUpload.statusCode;
                    response.message = imageUpload.message;
                    return response;
                }
            }
            _dbContext.Coachings.Add(newCoaching);
            await _dbContext.SaveChangesAsync();
            await transaction.CommitAsync();
            response.status = StatusCodes.Status200OK;
            response.message = "Coatch created successfully!";
            return response;
        }
        catch (Exception error)
        {
            await transaction.RollbackAsync();
            response.status = StatusCodes.Status500InternalServerError;
            response.message = error.Message;
            response.data = null;
            return response;
        }
        finally
        {
            // The finally block disposes the transaction on every exit path: commit, rollback, or
            // an early return.
            if (transaction is not null)
            {
                await transaction.DisposeAsync();
            }
        }
    }

    /// <summary>
    /// Applies edits to an existing coaching and optionally replaces its image. The old storage
    /// object is removed only when a new image was uploaded.
    /// </summary>
    public async Task<ExpandoObject> UpdateCoaching(UpdateCoachingDto updateCoachingDto)
    {
        dynamic response = new ExpandoObject();
        var transaction = await _dbContext.Database.BeginTransactionAsync();
        try
        {
            Guid UserId = Guid.Parse(_jwtToken.ExtractUserId());
            var coaching = await _dbContext.Coachings.FindAsync(updateCoachingDto.Id);
            if (coaching == null)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status404NotFound;
                response.message = "Coaching not found";
                return response;
            }
            // The current key is captured before mapping so the original value survives whatever
            // the mapper writes into Image.
            string? oldimageFileName=coaching.Image;
            _mapper.Map<UpdateCoachingDto, Coaching>(updateCoachingDto, coaching);
            // UpdatedAt is set after the mapping so the DTO cannot override the modification time.
            coaching.UpdatedAt = DateTime.UtcNow;
            string? imageFileName=null;
            if (updateCoachingDto.Image != null)
            {
                var uploadsDoc =_configuration["FilePaths:CoachingPath"];
                imageFileName=$"{uploadsDoc}/{DateTime.UtcNow.Ticks.ToString()+updateCoachingDto.Image.FileName}";
                dynamic imageUpload=await _objectStorageService.CreateObject(imageFileName,updateCoachingDto.Image);
                if(imageUpload.statusCode==200){
                coaching.Image=imageFileName;
        }
                else
                {
                    response.status = imageUpload.statusCode;
                    response.message = imageUpload.message;
                    return response;
                }
            }


            await _dbContext.SaveChangesAsync();
            await transaction.CommitAsync();
            // The old object is removed only after the new upload succeeds and the row is saved
            // with the new key.
            if(imageFileName!=null && oldimageFileName!=null){
                // Removal errors are swallowed so that a storage failure cannot turn an already
                // committed update into a 500 response.
                try
                {
                      var imageDelete=_objectStorageService.RemoveObject(oldimageFileName);
                }
                catch (Exception)
                {
                }
            }
            response.status = StatusCodes.Status200OK;
            response.message = "Coaching updated successfully!";
            return response;
        }
        catch (Exception error)
        {
            await transaction.RollbackAsync();
            response.status = StatusCodes.Status500InternalServerError;
            response.message = error.Message;
            response.data = null;
            return response;
        }
        finally
        {
            if (transaction is not null)
            {
                await transaction.DisposeAsync();
            }
        }
    }

    /// <summary>
    /// Changes a coaching's status by mapping the UpdateStatus DTO onto the loaded entity. It
    /// returns 404 when the id matches no row.
    /// </summary>
    public async Task<ExpandoObject> UpdateStatus(UpdateStatus updateStatus)
    {
        dynamic response = new ExpandoObject();
        var transaction = await _dbContext.Database.BeginTransactionAsync();
        try
        {
            Guid UserId = Guid.Parse(_jwtToken.ExtractUserId());
            var coaching = await _dbContext.Coachings.FindAsync(updateStatus.Id);
            if (coaching == null)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status404NotFound;
                response.message = "Coaching not found";
                return response;
            }
            _mapper.Map<UpdateStatus, Coaching>(updateStatus, coaching);
            coaching.UpdatedAt = DateTime.UtcNow;
            // SaveChangesAsync writes the mapped fields and the new UpdatedAt, and CommitAsync
            // then makes them permanent. An exception in either step rolls back in the catch.
            await _dbContext.SaveChangesAsync();
            await transaction.CommitAsync();
            response.status = StatusCodes.Status200OK;
            response.message = "Coaching status updated successfully!";
            return response;
        }
        catch (Exception error)
        {
            await transaction.RollbackAsync();
            response.status = StatusCodes.Status500InternalServerError;
            response.message = error.Message;
            response.data = null;
            return response;
        }
        finally
        {
            if (transaction is not null)
            {
                await transaction.DisposeAsync();
            }
        }
    }
    /// <summary>
    /// Deletes a coaching without a transaction and then removes its image from storage.
    /// </summary>
    public async Task<ExpandoObject> DeleteCoaching(Guid id)
    {
        dynamic response = new ExpandoObject();
        try
        {
            var coaching = await _dbContext.Coachings.FindAsync(id);

            bool deleteimage=false;
            string? imagePath ="";
            // The key is read before Remove so it is still available after the entity is deleted.
            // deleteimage stays false when the row or its image is absent.
            if (coaching!=null && coaching.Image!=null)
            {
                imagePath=coaching.Image;
                deleteimage=true;
            }


            _dbContext.Coachings.Remove(coaching);
            await _dbContext.SaveChangesAsync();


            // Storage removal happens only after SaveChangesAsync succeeds, so a failed database
            // delete leaves the image in place. Errors from the removal are ignored.
            if(deleteimage==true){
             try
                {
                    var result=_objectStorageService.RemoveObject(imagePath);
                }
                catch (Exception)
                {
                    
                }
            }


            response.status = StatusCodes.Status200OK;
            response.message = "Coatch deleted successfully!";
            return response;
        }
        catch (Exception error)
        {
            response.status = StatusCodes.Status500InternalServerError;
            response.message = error.Message;
            return response;
        }
    }
}
