/*
 * Reads and writes client rows through one DatabaseContext that the instance holds until Dispose.
 * It offers name lookups and counts, lookup by key, a paged listing sorted by a dynamic string,
 * first/last/next/prior key navigation, insert and update. Writes save at once and throw
 * DataNotUpdatedException when SaveChanges reports no rows written. IsInvalidKey rejects only
 * negative keys, so key 0 passes and simply finds nothing.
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
    public class clientBLL : IDisposable
    {
		#region Declaration
        private DatabaseContext _DatabaseContext;
        #endregion

        #region Constructor
        public client GetItemByName(String name)
        {
            return _DatabaseContext.clients.OrderBy(x => x.name.TrimEnd()).FirstOrDefault( x => x.name == name );
        }
        /// <summary>
        /// Ordering by the right-trimmed name decides which prefix match wins. For prefix "Ac" with
        /// the names "Acme Co" and "Acme", "Acme" sorts first and is returned.
        /// </summary>
        public client GetItemByStartsWithName(String name)
        {
            return _DatabaseContext.clients.OrderBy(x => x.name.TrimEnd()).FirstOrDefault( x => x.name.StartsWith(name) );
        }
        /// <summary>
        /// A nonzero count means a client other than id already uses this name. For example,
        /// renaming client 7 to a name held by client 3 gives 1. Keeping client 7's own name gives
        /// 0, because its row is excluded.
        /// </summary>
        public int GetItemCountByIDAndName(Int64 id, String name)
        {
            return _DatabaseContext.clients.Where( x => x.clientcode != id && x.name == name ).Count();
        }
        public int GetItemCountByName(String name)
        {
            return _DatabaseContext.clients.Where( x => x.name == name ).Count();
        }

        public clientBLL() : this(new DatabaseContext())
        {
        }

        public clientBLL(DatabaseContext DatabaseContext)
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
				_DatabaseContext = null;
			}
			GC.SuppressFinalize(this);
		}
		#endregion 		
        #region Select Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public client GetclientByclientcode(long clientcode) 
        {
			if (clientcode.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("clientcode");
			}
            return _DatabaseContext.clients.FirstOrDefault(client => client.clientcode == clientcode);
        }
		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
		public List<client> GetAllclientsPaged(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			// sort by primary key by default
			if (string.IsNullOrEmpty(orderBy)) orderBy = "clientcode";
			if (startRowIndex < 0) throw new System.ArgumentOutOfRangeException("startRowIndex");
			if (maximumRows < 0) throw new System.ArgumentOutOfRangeException("maximumRows");
			// maximumRows 0 means no limit. startRowIndex 20 with maximumRows 10 returns rows 21
			// to 30 of the sorted set. System.Linq.Dynamic.Core parses orderBy, so it accepts a
			// property name with an optional direction, such as "name desc".
			return _DatabaseContext.clients
				.AsQueryable().OrderBy(orderBy)
				.Select(client => client)
				.Skip(startRowIndex)
				.Take(maximumRows == 0 ? int.MaxValue : maximumRows)
				.ToList();
		}
		public int GetTotalCountForAllclients(string orderBy = null, int startRowIndex = 0, int maximumRows = 0)
        {
			return _DatabaseContext.clients.Count();
		}
		public int GetTotalCount()
        {
            return _DatabaseContext.clients.Count();
		}
		public long GetFirstId()
        {		
            return _DatabaseContext.clients.Min(client => client.clientcode);
		}
		public long GetLastId()
        {		
            return _DatabaseContext.clients.Max(client => client.clientcode);
		}
		/// <summary>
		/// With keys 3, 5 and 9, GetNextId(5) returns 9 and GetNextId(9) returns null. The key
		/// passed need not exist, so GetNextId(6) also returns 9.
		/// </summary>
		public long? GetNextId(long clientcode)
		{
			return _DatabaseContext.clients.OrderBy(client => client.clientcode).Where(client => client.clientcode > clientcode).FirstOrDefault()?.clientcode;
		}
		/// <summary>
		/// Mirror of GetNextId: with keys 3, 5 and 9, GetPriorId(5) is 3 and GetPriorId(3) is null.
		/// </summary>
		public long? GetPriorId(long clientcode)
		{
            return _DatabaseContext.clients.OrderByDescending(client => client.clientcode).Where(client => client.clientcode < clientcode).FirstOrDefault()?.clientcode;
		}
		#endregion		
		#region Insert Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual long CreateNewclient(client newclient) 
		{ 			
            if (newclient == null) 
                throw new System.ArgumentNullException("newclient");
            _DatabaseContext.clients.AddObject(newclient); 
            if (_DatabaseContext.SaveChanges() == 0) 
                throw new DataNotUpdatedException("No client created!"); 
            // The key is read after SaveChanges, so a key the store generated on insert is the
            // value returned.
            return newclient.clientcode;
        }
		#endregion 		
        #region Update Methods
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public void Updateclient(client updatedclient) 
        {
            if (updatedclient == null)
                throw new System.ArgumentNullException("updatedclient");
			if (updatedclient.clientcode.IsInvalidKey())
			{
				BusinessLayerHelper.ThrowErrorForInvalidDataKey("clientcode");
			}
			if (updatedclient.EntityState == EntityState.Detached)
			{
				_DatabaseContext.clients.Attach(updatedclient);
			}
            // Attach leaves the entity Unchanged. Forcing Modified makes SaveChanges write the
            // row; without it nothing is saved, SaveChanges returns 0 and the method throws.
            _DatabaseContext.ObjectStateManager.ChangeObjectState(updatedclient, System.Data.EntityState.Modified);
            if (_DatabaseContext.SaveChanges() == 0)
                               throw new DataNotUpdatedException("No client updated!");
        }
        #endregion 		
    }
}
