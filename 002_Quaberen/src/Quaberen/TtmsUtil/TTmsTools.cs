/*
 * Declares a disposable partial class whose fields hold data access, a context, a branch id, a
 * page number, status flags and report view models.
 */
using System;
using System.Collections.Generic;

namespace Quaberen.TtmsUtil
{
    public partial class TTmsTools : IDisposable
    {
        private bool disposed;
        private TtmsDataAccess dataAccess;
        private DataContext dataContext;
        private int branchId;
        private int pageNumber;
        private bool isLoaded;
        private bool isReady;
        private bool isInitialized;
        private List<TtmsReportViewModel> reportModels;

        /// <summary>
        /// Sets nothing, so references start null, numbers zero and flags false.
        /// </summary>
        public TTmsTools()
        {
        }
    }
}
