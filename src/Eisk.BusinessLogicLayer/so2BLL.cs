/*
 * A data-access layer for so2 records that wraps one Entity Framework DatabaseContext and offers
 * lookup, paging, counting, key navigation, insert, update and delete. Every method works through
 * the single _DatabaseContext field, so a caller creates the object, calls any mix of methods, and
 * then calls Dispose to release the context. Each write ends with SaveChanges and checks how many
 * objects it reports, throwing DataNotUpdatedException when fewer changes happened than expected.
 * The DataObject attributes expose the class and its CRUD methods to design-time data-source
 * tooling such as ObjectDataSource.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Linq.Dynamic.Core;
using Eisk.DataAccessLayer;
using Eisk.BusinessEntities;
using Eisk.Helpers;

namespace Eisk.BusinessLogicLayer
{
    [System.ComponentModel.DataObject]
    public class so2BLL : IDisposable
    {
		#region Declaration

        /// <summary>
        /// The one context shared by every method; all queries and writes, and their change
        /// tracking, go through it until Dispose releases it.
        /// </summary>
        private DatabaseContext _DatabaseContext;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates and owns a fresh context, so the caller only needs to dispose this object.
        /// </summary>
        public so2BLL() : this(new DatabaseContext())
        {
        }

        /// <summary>
        /// Uses a context supplied by the caller; Dispose will dispose it as well, so it should not
        /// be shared beyond this object's lifetime.
        /// </summary>
        public so2BLL(DatabaseContext DatabaseContext)
        {
            this._DatabaseContext = DatabaseContext;
        }

		#endregion

		#region Dispose Pattern Implementation

		public void Dispose() 
		{
			if (_DatabaseContext != null)
			{
				_DatabaseContext.Dispose();
				// Clearing the field makes a second Dispose call do nothing.
				_DatabaseContext = null;
			}
			GC.SuppressFinalize(this);
		}

		#endregion 
		
        #region Select Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public so2 Getso2Byid(long id) 
        {
			// The key check runs before any query is built.
			if (id.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
			}

            // Returns null when no row has this id.
            return _DatabaseContext.so2.FirstOrDefault(so2 => so2.id == id);
        }
        
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public List<so2> GetAllso2()
        {
			return _DatabaseContext.so2.ToList();
		} 

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public List<so2> GetAllso2Paged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			// sort by primary key by default
			if (string.IsNullOrEmpty(orderBy)) orderBy = "id";

			if (startRowIndex < 0) throw new System.ArgumentOutOfRangeException("startRowIndex");
			if (maximumRows < 0) throw new System.ArgumentOutOfRangeException("maximumRows");

			// The sort expression is a string parsed at run time by System.Linq.Dynamic.Core; a
			// maximumRows of 0 means no limit, so startRowIndex 20 with maximumRows 10 yields the
			// 21st to 30th rows in that order, while maximumRows 0 yields every row from the 21st
			// on.
			return _DatabaseContext.so2
				.AsQueryable().OrderBy(orderBy)
				.Select(so2 => so2)
				.Skip(startRowIndex)
				.Take(maximumRows == 0 ? int.MaxValue : maximumRows)
				.ToList();
		}

		public int GetTotalCountForAllso2(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			return _DatabaseContext.so2.Count();
		}
		 

		public int GetTotalCount()
        {
            return _DatabaseContext.so2.Count();
		}

		public long GetFirstId()
        {		
            return _DatabaseContext.so2.Min(so2 => so2.id);
		}

		public long GetLastId()
        {		
            return _DatabaseContext.so2.Max(so2 => so2.id);
		}
		
		/// <summary>
		/// Returns the smallest id above the given one, or null when none exists; with ids 3, 7 and
		/// 9, passing 7 gives 9 and passing 9 gives null.
		/// </summary>
		public long? GetNextId(long id)
		{
		
            return _DatabaseContext.so2.OrderBy(so2 => so2.id).Where(so2 => so2.id > id).FirstOrDefault()?.id;
		}
		
		/// <summary>
		/// Mirror of GetNextId: with ids 3, 7 and 9, passing 7 gives 3 and passing 3 gives null.
		/// </summary>
		public long? GetPriorId(long id)
		{
            return _DatabaseContext.so2.OrderByDescending(so2 => so2.id).Where(so2 => so2.id < id).FirstOrDefault()?.id;
		}
		#endregion	
		
		#region Insert Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual long CreateNewso2(so2 newso2) 
		{ 			
            if (newso2 == null) 
                throw new System.ArgumentNullException("newso2");
                
            _DatabaseContext.so2.AddObject(newso2); 
            
            if (_DatabaseContext.SaveChanges() == 0) 
                throw new DataNotUpdatedException("No so2 created!"); 

            // The id is read only after SaveChanges, so any key value the save writes back into
            // the entity is what the caller receives.
            return newso2.id;
        }

		#endregion 
		
        #region Update Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public void Updateso2(so2 updatedso2) 
        {
            if (updatedso2 == null)
                throw new System.ArgumentNullException("updatedso2");

			if (updatedso2.id.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
			}
            
			// A detached entity must be attached before its state can be changed; one the context
			// already tracks is used as is.
			if (updatedso2.EntityState == EntityState.Detached)
			{
				_DatabaseContext.so2.Attach(updatedso2);
			}
			
            // Marking the entity Modified makes SaveChanges write all its properties, not only the
            // ones the context saw change.
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updatedso2, System.Data.EntityState.Modified);
            
            if (_DatabaseContext.SaveChanges() == 0)
                               throw new DataNotUpdatedException("No so2 updated!");
        }
		      
        #endregion 
		
		#region Delete Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public void Deleteso2(so2 so2ToBeDeleted)
        {
			if (so2ToBeDeleted == null)
                throw new System.ArgumentNullException("so2ToBeDeleted");
            
			if (so2ToBeDeleted.id.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
			}
            
			if (so2ToBeDeleted.EntityState == EntityState.Detached)
			{
				_DatabaseContext.so2.Attach(so2ToBeDeleted);
			}
  
			_DatabaseContext.so2.DeleteObject(so2ToBeDeleted);
            
            if (_DatabaseContext.SaveChanges() == 0)
				throw new DataNotUpdatedException("No so2 deleted!");
        }
        
        /// <summary>
        /// Deletes by key without loading the rows, and expects SaveChanges to report exactly one
        /// change per id.
        /// </summary>
        public void Deleteso2(List<long> idsToDelete)
        {
            // Every key is checked before any stub is attached, so one invalid id stops the call
            // before the context is touched.
            foreach (var id in idsToDelete)
            {
				if (id.IsInvalidKey())
				{
					BusinessLayerHelper.ThrowErrorForInvalidDataKey("id");
				}
            }

            List<so2> so2sToDelete = new List<so2>();

			foreach (var id in idsToDelete)
            {
                // A stub carrying only the key is enough for the context to issue the delete.
                var so2ToDelete = new so2 { id = id };
				_DatabaseContext.so2.Attach(so2ToDelete);
                _DatabaseContext.so2.DeleteObject(so2ToDelete);
                so2sToDelete.Add(so2ToDelete);
            }

            // An empty list yields 0 changes against a count of 0, so it passes without error.
            if (_DatabaseContext.SaveChanges() != idsToDelete.Count)
                throw new DataNotUpdatedException("One or more so2 records have not been deleted.");
        }
        #endregion 
		
    }
}
