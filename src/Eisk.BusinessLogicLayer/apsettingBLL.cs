/*
 * Looks up application settings by name through a DatabaseContext that the instance holds until
 * Dispose. Construct the object, call GetItemBysettingname as often as needed, then dispose it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System;
using System.Data.Objects;
using Eisk.DataAccessLayer;
using Eisk.BusinessEntities;
using Eisk.Helpers;
namespace Eisk.BusinessLogicLayer
{
    [System.ComponentModel.DataObject]
    public class apsettingBLL : IDisposable
    {
		#region Declaration
        private DatabaseContext _DatabaseContext;
        #endregion

        #region Constructor
        /// <summary>
        /// 依設定名稱取設定 (DFAdminAccount, DFAdminPW ...), 沒有則傳回 null
        /// </summary>
        public apsetting GetItemBysettingname(String settingname)
        {
            // There is no ordering, so if more than one row has this name, the row returned is
            // whichever the database yields first.
            return _DatabaseContext.apsettings.FirstOrDefault( x => x.settingname == settingname );
        }

        public apsettingBLL() : this(new DatabaseContext())
        {
        }

        public apsettingBLL(DatabaseContext DatabaseContext)
        {
            this._DatabaseContext = DatabaseContext;
        }
		#endregion
		#region Dispose Pattern Implementation
		public void Dispose() 
		{
			if (_DatabaseContext != null)
			{
				// The context is disposed even when it came through the constructor, so a context
				// shared with other code cannot be used after this call.
				_DatabaseContext.Dispose();
				_DatabaseContext = null;
			}
			GC.SuppressFinalize(this);
		}
		#endregion 		
    }
}
