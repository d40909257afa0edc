/*
 * Reads and writes so1 rows, keyed by sono, through a DatabaseContext held until Dispose. It
 * offers a fetch of the highest-numbered row, lookup by key, a paged listing sorted by a dynamic
 * string, key navigation, insert and update. Writes save at once and throw DataNotUpdatedException
 * when SaveChanges reports nothing written.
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
    public class so1BLL : IDisposable
    {
		#region Declaration

        private DatabaseContext _DatabaseContext;

        #endregion

        #region Constructor

        public so1BLL() : this(new DatabaseContext())
        {
        }

        public so1BLL(DatabaseContext DatabaseContext)
        {
            this._DatabaseContext = DatabaseContext;
        }

		#endregion

		#region Dispose Pattern Implementation

		public void Dispose() 
		{
			if (_DatabaseContext != null)
			{
				// The context is disposed even when the caller supplied it through the
				// constructor.
				_DatabaseContext.Dispose();
				_DatabaseContext = null;
			}
			GC.SuppressFinalize(this);
		}

		#endregion 
		
        #region business logic

        public so1 GetMaxSoNo()
        {
            // Sorting by sono descending and taking the first row returns the whole
            // highest-numbered row. First throws InvalidOperationException when the table is
            // empty.
            return _DatabaseContext.so1.OrderByDescending(so1 => so1.sono).First();
        }

        #endregion

        #region Select Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public so1 Getso1Bysono(long sono) 
        {
			// Only a negative sono throws. A sono of 0 passes, and the lookup then returns null
			// unless a row has sono 0.
			if (sono.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("sono");
			}

            return _DatabaseContext.so1.FirstOrDefault(so1 => so1.sono == sono);
        }
        
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public List<so1> GetAllso1Paged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			// sort by primary key by default
			if (string.IsNullOrEmpty(orderBy)) orderBy = "sono";

			if (startRowIndex < 0) throw new System.ArgumentOutOfRangeException("startRowIndex");
			if (maximumRows < 0) throw new System.ArgumentOutOfRangeException("maximumRows");

			// sono is the default sort. With startRowIndex 0 and maximumRows 0 every row comes
			// back, while maximumRows 25 caps the result at the first 25 sorted rows.
			return _DatabaseContext.so1
				.AsQueryable().OrderBy(orderBy)
				.Select(so1 => so1)
				.Skip(startRowIndex)
				.Take(maximumRows == 0 ? int.MaxValue : maximumRows)
				.ToList();
		}

		public int GetTotalCountForAllso1(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			return _DatabaseContext.so1.Count();
		}
		 

		public int GetTotalCount()
        {
            return _DatabaseContext.so1.Count();
		}

		public long GetFirstId()
        {		
            return _DatabaseContext.so1.Min(so1 => so1.sono);
		}

		public long GetLastId()
        {		
            return _DatabaseContext.so1.Max(so1 => so1.sono);
		}
		
		public long? GetNextId(long sono)
		{
		
            // Returns the next higher existing sono, or null past the last. With 100, 102 and 105,
            // GetNextId(102) is 105 and GetNextId(105) is null.
            return _DatabaseContext.so1.OrderBy(so1 => so1.sono).Where(so1 => so1.sono > sono).FirstOrDefault()?.sono;
		}
		
		public long? GetPriorId(long sono)
		{
            // Returns the next lower existing sono. In that same set, GetPriorId(100) is null.
            return _DatabaseContext.so1.OrderByDescending(so1 => so1.sono).Where(so1 => so1.sono < sono).FirstOrDefault()?.sono;
		}
		#endregion	
		
		#region Insert Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual long CreateNewso1(so1 newso1) 
		{ 			
            if (newso1 == null) 
                throw new System.ArgumentNullException("newso1");
                
            _DatabaseContext.so1.AddObject(newso1); 
            
            if (_DatabaseContext.SaveChanges() == 0) 
                throw new DataNotUpdatedException("No so1 created!"); 

            // The key is returned after SaveChanges, so a store-generated sono is the one the
            // caller sees.
            return newso1.sono;
        }

		#endregion 
		
        #region Update Methods

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public void Updateso1(so1 updatedso1) 
        {
            if (updatedso1 == null)
                throw new System.ArgumentNullException("updatedso1");

			if (updatedso1.sono.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("sono");
			}
            
			if (updatedso1.EntityState == EntityState.Detached)
			{
				_DatabaseContext.so1.Attach(updatedso1);
			}
			
            // Marking the entity Modified makes SaveChanges issue the update. A just-attached
            // entity would otherwise stay Unchanged, SaveChanges would return 0, and
            // DataNotUpdatedException would be thrown.
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updatedso1, System.Data.EntityState.Modified);
            
            if (_DatabaseContext.SaveChanges() == 0)
                               throw new DataNotUpdatedException("No so1 updated!");
        }
		      
        #endregion 
		
    }
}
