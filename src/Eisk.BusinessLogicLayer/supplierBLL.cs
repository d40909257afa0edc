/*
 * A data-access layer for suppliers that wraps one Entity Framework DatabaseContext and provides
 * name lookups and name counts, keyed lookup, paging, counting, suppcode navigation, insert,
 * update and delete. All members share the _DatabaseContext field: a caller creates the object,
 * calls any of the methods, and calls Dispose to release the context. Writes end with SaveChanges,
 * and the returned change count is checked so that a write affecting nothing, or for the bulk
 * delete fewer rows than requested, raises DataNotUpdatedException. The DataObject attributes let
 * design-time data-source tooling find the class and its default select, insert, update and delete
 * methods.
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
    public class supplierBLL : IDisposable
    {
		#region Declaration
        /// <summary>
        /// The only context used by every method, shared until Dispose releases it.
        /// </summary>
        private DatabaseContext _DatabaseContext;
        #endregion

        #region Constructor
        public supplier GetItemByName(String name)
        {
            // Matches the name exactly; ordering by the name with trailing spaces trimmed decides
            // which row comes first when several suppliers share the name, and null is returned
            // when none match.
            return _DatabaseContext.suppliers.OrderBy(x => x.name.TrimEnd()).FirstOrDefault( x => x.name == name );
        }
        public supplier GetItemByStartsWithName(String name)
        {
            // Takes the first supplier, by trimmed name, whose name starts with the given text;
            // with the prefix Ac and suppliers Acorn and Acme, Acme is returned.
            return _DatabaseContext.suppliers.OrderBy(x => x.name.TrimEnd()).FirstOrDefault( x => x.name.StartsWith(name) );
        }
        public int GetItemCountByIDAndName(Int64 id, String name)
        {
            // Counts suppliers with this exact name other than the one with the given suppcode; if
            // suppliers 5 and 8 are both named X, passing 5 and X gives 1.
            return _DatabaseContext.suppliers.Where( x => x.suppcode != id && x.name == name ).Count();
        }
        public int GetItemCountByName(String name)
        {
            // Counts every supplier with this exact name, including any row being edited.
            return _DatabaseContext.suppliers.Where( x => x.name == name ).Count();
        }

        /// <summary>
        /// Creates and owns a new context, so disposing this object is all the cleanup needed.
        /// </summary>
        public supplierBLL() : this(new DatabaseContext())
        {
        }

        /// <summary>
        /// Takes a caller's context, which Dispose will also dispose.
        /// </summary>
        public supplierBLL(DatabaseContext DatabaseContext)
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
				// Clearing the field makes repeated Dispose calls harmless.
				_DatabaseContext = null;
			}
			GC.SuppressFinalize(this);
		}
		#endregion 		
        #region Select Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public supplier GetsupplierBysuppcode(long suppcode) 
        {
			if (suppcode.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("suppcode");
			}
            // Returns null when no supplier has this suppcode.
            return _DatabaseContext.suppliers.FirstOrDefault(supplier => supplier.suppcode == suppcode);
        }
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public List<supplier> GetAllsuppliers()
        {
			return _DatabaseContext.suppliers.ToList();
		}
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public List<supplier> GetAllsuppliersPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			// sort by primary key by default
			if (string.IsNullOrEmpty(orderBy)) orderBy = "suppcode";
			if (startRowIndex < 0) throw new System.ArgumentOutOfRangeException("startRowIndex");
			if (maximumRows < 0) throw new System.ArgumentOutOfRangeException("maximumRows");
			// The order string is parsed at run time by System.Linq.Dynamic.Core; a maximumRows of
			// 0 lifts the limit, so startRowIndex 10 with maximumRows 5 returns the 11th to 15th
			// suppliers, while maximumRows 0 returns all of them from the 11th on.
			return _DatabaseContext.suppliers
				.AsQueryable().OrderBy(orderBy)
				.Select(supplier => supplier)
				.Skip(startRowIndex)
				.Take(maximumRows == 0 ? int.MaxValue : maximumRows)
				.ToList();
		}
		public int GetTotalCountForAllsuppliers(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			return _DatabaseContext.suppliers.Count();
		}
		public int GetTotalCount()
        {
            return _DatabaseContext.suppliers.Count();
		}
		public long GetFirstId()
        {		
            return _DatabaseContext.suppliers.Min(supplier => supplier.suppcode);
		}
		public long GetLastId()
        {		
            return _DatabaseContext.suppliers.Max(supplier => supplier.suppcode);
		}
		/// <summary>
		/// Returns the next higher suppcode or null; with suppcodes 2, 4 and 9, passing 4 gives 9
		/// and passing 9 gives null.
		/// </summary>
		public long? GetNextId(long suppcode)
		{
			return _DatabaseContext.suppliers.OrderBy(supplier => supplier.suppcode).Where(supplier => supplier.suppcode > suppcode).FirstOrDefault()?.suppcode;
		}
		/// <summary>
		/// Returns the next lower suppcode or null; with suppcodes 2, 4 and 9, passing 4 gives 2
		/// and passing 2 gives null.
		/// </summary>
		public long? GetPriorId(long suppcode)
		{
            return _DatabaseContext.suppliers.OrderByDescending(supplier => supplier.suppcode).Where(supplier => supplier.suppcode < suppcode).FirstOrDefault()?.suppcode;
		}
		#endregion		
		#region Insert Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual long CreateNewsupplier(supplier newsupplier) 
		{ 			
            if (newsupplier == null) 
                throw new System.ArgumentNullException("newsupplier");
            _DatabaseContext.suppliers.AddObject(newsupplier); 
            if (_DatabaseContext.SaveChanges() == 0) 
                throw new DataNotUpdatedException("No supplier created!"); 
            // Read after SaveChanges so that a suppcode set during the save is the one returned.
            return newsupplier.suppcode;
        }
		#endregion 		
        #region Update Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public void Updatesupplier(supplier updatedsupplier) 
        {
            if (updatedsupplier == null)
                throw new System.ArgumentNullException("updatedsupplier");
			if (updatedsupplier.suppcode.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("suppcode");
			}
			// Only a detached supplier is attached; one already tracked by this context is left as
			// is.
			if (updatedsupplier.EntityState == EntityState.Detached)
			{
				_DatabaseContext.suppliers.Attach(updatedsupplier);
			}
            // Forcing the Modified state makes the save write every column of the supplier.
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updatedsupplier, System.Data.EntityState.Modified);
            if (_DatabaseContext.SaveChanges() == 0)
                               throw new DataNotUpdatedException("No supplier updated!");
        }
        #endregion 		
		#region Delete Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public void Deletesupplier(supplier supplierToBeDeleted)
        {
			if (supplierToBeDeleted == null)
                throw new System.ArgumentNullException("supplierToBeDeleted");
			if (supplierToBeDeleted.suppcode.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("suppcode");
			}
			// Attaching lets a supplier built outside this context be deleted without loading it
			// first.
			if (supplierToBeDeleted.EntityState == EntityState.Detached)
			{
				_DatabaseContext.suppliers.Attach(supplierToBeDeleted);
			}
			_DatabaseContext.suppliers.DeleteObject(supplierToBeDeleted);
            if (_DatabaseContext.SaveChanges() == 0)
				throw new DataNotUpdatedException("No supplier deleted!");
        }
        public void Deletesuppliers(List<long> suppcodesToDelete)
        {
            // All suppcodes are checked before anything is attached, so an invalid one stops the
            // call with the context untouched.
            foreach (var suppcode in suppcodesToDelete)
            {
				if (suppcode.IsInvalidKey())
				{
					BusinessLayerHelper.ThrowErrorForInvalidDataKey("suppcode");
				}
            }
            List<supplier> suppliersToDelete = new List<supplier>();
			foreach (var suppcode in suppcodesToDelete)
            {
                // A stub holding only the key is enough for the context to issue the delete.
                var supplierToDelete = new supplier { suppcode = suppcode };
				_DatabaseContext.suppliers.Attach(supplierToDelete);
                _DatabaseContext.suppliers.DeleteObject(supplierToDelete);
                suppliersToDelete.Add(supplierToDelete);
            }
            // Each suppcode must produce exactly one change; an empty list gives 0 against 0 and
            // passes.
            if (_DatabaseContext.SaveChanges() != suppcodesToDelete.Count)
                throw new DataNotUpdatedException("One or more supplier records have not been deleted.");
        }
        #endregion 		
    }
}
