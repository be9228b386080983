/*
 * Serves tutorial records for super-admin use. Each public method reads or changes the Tutorials
 * set through the shared DatabaseContext and reports the outcome as an ExpandoObject with status,
 * message and, for some outcomes, data. Every method catches exceptions and turns them into a 500
 * response instead of throwing, so callers must check status. Add and Update each open their own
 * database transaction and read the caller's user id from the JWT first, reporting an unparsable
 * id as 401. Single reads and deletes look tutorials up by primary key, and only the list read is
 * paginated.
 */
using System.Dynamic;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Tutorial;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace EzGoalTracker.Repositories.SuperAdmin.Tutorials;

public class SuperAdminTutorialRepository : ISuperAdminTutorialRepository
{
    /// <summary>
    /// These three are injected once and shared by every method; FindAsync, Remove and
    /// SaveChangesAsync all act through the same context's change tracking.
    /// </summary>
    private readonly DatabaseContext _dbContext;
    private readonly IMapper _mapper;
    private readonly IJwtToken _jwtToken;

    public SuperAdminTutorialRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
    {
        _dbContext = databaseContext;
        _mapper = mapper;
        _jwtToken = jwtToken;
    }

    public async Task<ExpandoObject> GetTutorials(PaginationFilter filter)
    {
        dynamic response = new ExpandoObject();
        try
        {
            var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
            // Loads the whole table, newest first, without change tracking because nothing is
            // saved; the count and page slicing below then run in memory on this list.
            var tutorials = await _dbContext.Tutorials
                .AsNoTracking()
                .OrderByDescending(t => t.CreatedAt)
                .ToListAsync();
            int totalRecords = tutorials.Count();
            // With PageNumber 3 and PageSize 10 in validFilter, Skip(20).Take(10) yields items 21
            // to 30; a page past the end yields an empty list, not an error.
            var paginatedItems = tutorials.Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                .Take(validFilter.PageSize)
                .ToList();
            var pagedResponse = PaginationHelper.CreatePagedReponse(paginatedItems, validFilter, totalRecords);
            response.status = 200;
            response.message = "Tutorials list";
            // The page number reported back comes from the incoming filter, while the page size
            // and counts come from the paged response built on validFilter.
            response.data = new
            {
                pagedResponse.Data,
                filter.PageNumber,
                pagedResponse.PageSize,
                pagedResponse.totalCount,
                pagedResponse.totalPages,
                pagedResponse.hasPrevious
            };
            return response;
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, "\n\n GetTutorials failed");
            response.status = 500;
            response.message = "Tutorials could not be loaded";
            response.data = null;
            return response;
        }
    }

    public async Task<ExpandoObject> GetTutorials(Guid Id)
    {
        dynamic response = new ExpandoObject();
        try
        {
            // FindAsync returns an instance already tracked by the context if there is one,
            // otherwise it queries by primary key; null means no row has this Id.
            var tutorial = await _dbContext.Tutorials.FindAsync(Id);
            if (tutorial == null)
            {
                response.status = 404;
                response.message = "Tutorial not found";
                response.data = null;
                return response;
            }
            else
            {
                response.status = 200;
                response.message = "Tutorial found";
                // The entity is wrapped in an anonymous object, so the caller finds it under a
                // property named tutorial.
                response.data = new
                {
                    tutorial
                };
                return response;
            }
        }
        catch (Exception e)
        {
            Serilog.Log.Error(e, "\n\n GetTutorials failed");
            response.status = 500;
            response.message = "Tutorial could not be loaded";
            response.data = null;
            return response;
        }
    }

    public async Task<ExpandoObject> AddTutorial(TutorialDto tutorialDto)
    {
        dynamic response = new ExpandoObject();
        // await using disposes the transaction when the method exits; any path that does not reach
        // CommitAsync leaves the insert uncommitted.
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();
        try
        {
            // Guid.Parse throws ArgumentNullException for a null id and FormatException for
            // malformed text; both go to the 401 branch below.
            var userId = Guid.Parse(_jwtToken.ExtractUserId());
            var tutorial = _mapper.Map<Tutorial>(tutorialDto);
            tutorial.UserId = userId;
            // Path stores only the name of the uploaded file; nothing here writes the file itself.
            tutorial.Path = tutorialDto.Path.FileName;

            _dbContext.Tutorials.Add(tutorial);
            await _dbContext.SaveChangesAsync();
            await transaction.CommitAsync();
            response.status = 200;
            response.message = "Tutorial created successfully!";

            return response;
        }
        catch (Exception error) when (error is FormatException || error is ArgumentNullException)
        {
            // A user id that cannot be read from the token is reported as 401 with the
            // expired-token message.
            response.status = 401;
            response.message = "Token exprired! Please login again";
            response.data = null;
            return response;
        }
        catch (Exception error)
        {
            response.status = 500;
            // The exception's own message is returned to the caller as the response message.
            response.message = error.Message;
            response.data = null;
            return response;
        }
    }

    public async Task<ExpandoObject> UpdateTutorial(UpdateTutorialDto updateTutorialDto)
    {
        dynamic response = new ExpandoObject();
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();
        try
        {
            // Parsing runs before the lookup, so a bad token yields 401 even when the tutorial
            // does not exist.
            var userId = Guid.Parse(_jwtToken.ExtractUserId());
            var data = await _dbContext.Tutorials.FindAsync(updateTutorialDto.Id);
            if (data == null)
            {
                // Rolls back explicitly before returning 404; this response sets no data member.
                await transaction.RollbackAsync();
                response.status = 404;
                response.message = "Tutorial not found";
                return response;
            }

            // Update entity properties using AutoMapper
            data.UpdatedAt = DateTime.UtcNow;
            // Map copies the DTO's mapped members onto the tracked entity in place, so
            // SaveChangesAsync picks them up as modifications; UpdatedAt is set before the mapping
            // runs.
            _mapper.Map(updateTutorialDto, data);
            await _dbContext.SaveChangesAsync();
            await transaction.CommitAsync();

            response.status = 200;
            response.message = "Tutorial updated successfully!";
            return response;
        }
        catch (Exception error) when (error is FormatException || error is ArgumentNullException)
        {
            // A user id that cannot be read from the token is reported as 401 after rollback.
            await transaction.RollbackAsync();
            response.status = 401;
            response.message = "Token exprired! Please login again";
            response.data = null;
            return response;
        }
        catch (Exception error)
        {
            await transaction.RollbackAsync();
            response.status = 500;
            response.message = error.Message;
            response.data = null;
            return response;
        }
    }

    public async Task<ExpandoObject> DeleteTutorial(Guid id)
    {
        dynamic response = new ExpandoObject();
        try
        {
            // Uses no transaction; the single SaveChangesAsync applies the removal by itself.
            var tutorial = await _dbContext.Tutorials.FindAsync(id);
            if (tutorial == null)
            {
                response.status = 404;
                response.message = "Tutorial not found";
                response.data = null;
                return response;
            }
            _dbContext.Tutorials.Remove(tutorial);
            await _dbContext.SaveChangesAsync();

            response.status = 200;
            response.message = "Tutorial deleted successfully!";

            return response;
        }
        catch (Exception s)
        {
            // Unlike the 404 branch, this response sets no data member.
            response.status = 500;
            response.message = s.Message;
            return response;
        }
    }
}
