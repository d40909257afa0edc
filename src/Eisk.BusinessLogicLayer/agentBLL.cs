/*
 * Wraps a DatabaseContext for agent records and holds it from construction until Dispose releases
 * it. No queries are defined here, so the class only manages the context's lifetime.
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
    public class agentBLL : IDisposable
    {
		#region Declaration
        private DatabaseContext _DatabaseContext;
        #endregion

        #region Constructor
        public agentBLL() : this(new DatabaseContext())
        {
        }

        public agentBLL(DatabaseContext DatabaseContext)
        {
            this._DatabaseContext = DatabaseContext;
        }
		#endregion
		#region Dispose Pattern Implementation
		public void Dispose() 
		{
			// Setting the field to null after disposing makes a second Dispose call do nothing.
			if (_DatabaseContext != null)
			{
				_DatabaseContext.Dispose();
				_DatabaseContext = null;
			}
			GC.SuppressFinalize(this);
		}
		#endregion 		
    }
}
