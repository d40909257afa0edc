/*
 * Reads and writes program rows through one Entity Framework context held in a field and shared by
 * every method. GetMaxNo returns the program with the highest id, and the rest select, page, step
 * through ids, insert, update and delete. Write methods stage changes on the context and throw
 * DataNotUpdatedException when SaveChanges writes fewer rows than expected. Dispose releases the
 * context whether this object created it or received it from the caller.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Collections.Generic;
using System.Data.Objects;
using System.ComponentModel;
using Eisk.DataAccessLayer;
using Eisk.BusinessEntities;
using Eisk.Helpers;
namespace Eisk.BusinessLogicLayer
{
    #region programBLL Class
    ///<summary>
    /// business logic for entity programBLL
    ///</summary>
    [DataObject]
    public class programBLL : System.IDisposable
    {
        /// <summary>
        /// Cleared by Dispose; any later call then fails with a NullReferenceException.
        /// </summary>
        private Eisk.DataAccessLayer.DatabaseContext _DatabaseContext;

        #region business logic

        public Eisk.BusinessEntities.program GetMaxNo()
        {
            // Returns the whole entity with the largest id, or null when the table is empty.
            return _DatabaseContext.programs.OrderByDescending(program=>program.id).FirstOrDefault();
        }

        #endregion

        ///<summary>
        /// business logic for entity programBLL
        ///</summary>
        public programBLL()
        {
            // This instance owns a fresh context.
            _DatabaseContext = new Eisk.DataAccessLayer.DatabaseContext();
        }
        ///<summary>
        ///Constructor business logic for entity programBLL with Off Line Ability
        ///</summary>
        public programBLL(Eisk.DataAccessLayer.DatabaseContext DatabaseContext)
        {
            // The supplied context is used directly, and Dispose here will dispose it as well.
            _DatabaseContext = DatabaseContext;
        }
        public void Dispose()
        {
            // Disposing twice is harmless because the field is nulled after the first call.
            if (_DatabaseContext != null)
            {
                _DatabaseContext.Dispose();
                _DatabaseContext = null;
            }
            GC.SuppressFinalize(this);
        }


        ///<summary>
        /// select a programBLL
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public Eisk.BusinessEntities.program GetprogramByid(long id)
        {
            //validate 
            if (id.IsInvalidKey())
            {
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
            }

            // Null when no program has this id.
            return _DatabaseContext.programs.FirstOrDefault(program => program.id == id);
        }


        ///<summary>
        /// get all programs
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public List<Eisk.BusinessEntities.program> GetAllprograms()
        {
            // Loads every program into memory.
            return _DatabaseContext.programs.ToList();
        }
        ///<summary>
        /// get a list of registered programs by paging from databasecontext object.
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public List<Eisk.BusinessEntities.program> GetAllprogramsPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
            // Dynamic LINQ ordering string; defaulting to "id" keeps Skip and Take working on a
            // fixed order.
            if (String.IsNullOrEmpty(orderBy))
                orderBy = "id";

            if (startRowIndex < 0)
                throw new ArgumentOutOfRangeException("startRowIndex");

            // maximumRows 0 takes every remaining row; startRowIndex 5 with maximumRows 5 returns
            // the 6th through 10th rows.
            if (maximumRows < 0)
                throw new ArgumentOutOfRangeException("maximumRows");
            //Perform query
            return _DatabaseContext.programs.AsQueryable().OrderBy(orderBy).Select(program => program).Skip(startRowIndex).Take(maximumRows == 0 ? int.MaxValue : maximumRows).ToList();
        }
        ///<summary>
        /// get count of programs 
        ///</summary>
        public int GetTotalCountForAllprograms(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
            // The paging arguments do not affect the result.
            return _DatabaseContext.programs.Count();
        }
        ///<summary>
        /// get count of programs 
        ///</summary>
        public int GetTotalCount()
        {
            return _DatabaseContext.programs.Count();
        }
        ///<summary>
        /// get first id 
        ///</summary>
        public long GetFirstId()
        {
            // Throws on an empty table instead of returning 0, as does GetLastId.
            return _DatabaseContext.programs.Min(program => program.id);
        }
        ///<summary>
        /// get last id 
        ///</summary>
        public long GetLastId()
        {
            return _DatabaseContext.programs.Max(program => program.id);
        }
        ///<summary>
        /// get next id 
        ///</summary>
        public long? GetNextId(long id)
        {
            // With ids 2 and 5, GetNextId(2) gives 5 and GetNextId(5) gives null.
            return _DatabaseContext.programs.OrderBy(program => program.id).Where(program => program.id > id).FirstOrDefault()?.id;
        }
        ///<summary>
        /// get prior id 
        ///</summary>
        public long? GetPriorId(long id)
        {
            // With ids 2 and 5, GetPriorId(5) gives 2 and GetPriorId(2) gives null.
            return _DatabaseContext.programs.OrderByDescending(program => program.id).Where(program => program.id < id).FirstOrDefault()?.id;
        }
        //insert, update, delete methods
        ///<summary>
        /// create a new program
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual long CreateNewprogram(Eisk.BusinessEntities.program newprogram)
        {
            //validate 
            if (newprogram == null)
            {
                throw new ArgumentNullException("newprogram");
            }


            // Staged only; SaveChanges returning 0 means the insert did not happen.
            _DatabaseContext.programs.AddObject(newprogram);

            //submit changes
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new Helpers.DataNotUpdatedException("No program created!");
            }

            // Read after saving so a database-generated id, if any, is filled in.
            return newprogram.id;
        }

        ///<summary>
        /// update an existed program
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void Updateprogram(Eisk.BusinessEntities.program updatedprogram)
        {
            //validate parameters
            if (updatedprogram == null)
            {
                throw new ArgumentNullException("updatedprogram");
            }

            //validate key PK
            if (updatedprogram.id.IsInvalidKey())
            {
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
            }

            // Attaching is needed before a new entity's state can be set here.
            if (updatedprogram.EntityState == System.Data.EntityState.Detached)
            {
                _DatabaseContext.programs.Attach(updatedprogram);
            }
            // Modified state sends every column to the database, so the entity must be fully
            // populated.
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updatedprogram, System.Data.EntityState.Modified);

            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new Eisk.Helpers.DataNotUpdatedException("No program updated!");
            }
        }
        ///<summary>
        /// delete existed programBLL
        ///</summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void Deleteprogram(Eisk.BusinessEntities.program programToBeDeleted)
        {
            //validate parameters
            if (programToBeDeleted == null)
            {
                throw new ArgumentNullException("programToBeDeleted");
            }

            //validate key PK
            if (programToBeDeleted.id.IsInvalidKey())
            {
                BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
            }


            // Detached entities are attached so the context can track the deletion.
            if (programToBeDeleted.EntityState == System.Data.EntityState.Detached)
            {
                _DatabaseContext.programs.Attach(programToBeDeleted);
            }

            _DatabaseContext.programs.DeleteObject(programToBeDeleted);

            //submit changes back to the database
            if (_DatabaseContext.SaveChanges() == 0)
            {
                throw new Eisk.Helpers.DataNotUpdatedException("No program deleted!");
            }

        }
        ///<summary>
        /// delete existed programBLL
        ///</summary>
        public void Deleteprograms(List<long> idsToDelete)
        {
            //validate parameters
            foreach (long id in idsToDelete)
            {
                // All ids are checked before any stub is attached.
                if (id.IsInvalidKey())
                {
                    BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
                }
            }
            List<Eisk.BusinessEntities.program> programsToDelete = new List<Eisk.BusinessEntities.program>();

            foreach (long id in idsToDelete)
            {
                // Key-only stub; a duplicate id in the list fails at Attach because that key is
                // already tracked.
                Eisk.BusinessEntities.program programToDelete = new Eisk.BusinessEntities.program() { id = id };
                _DatabaseContext.programs.Attach(programToDelete);
                _DatabaseContext.programs.DeleteObject(programToDelete);
                programsToDelete.Add(programToDelete);
            }

            //submit changes back to the database
            if (_DatabaseContext.SaveChanges() != idsToDelete.Count)
            {
                // Raised unless the rows written equal the number of ids; an empty list writes 0
                // and passes.
                throw new Eisk.Helpers.DataNotUpdatedException("One or more program records have not been deleted.");
            }

        }

    }
    #endregion
}
