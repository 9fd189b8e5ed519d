namespace ZalveNia.WelririoSrv {
    using System.Threading;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WelririoSrvSoap", Namespace="http://welririo.example/")]
    public class WelririoSrv : SoapHttpClientProtocol {
        
        private SendOrPostCallback PingOperationCompleted;
        private SendOrPostCallback EnsureFolderExistenceOperationCompleted;
        private SendOrPostCallback EnsureFolderExistenceVideoOperationCompleted;
        private SendOrPostCallback EnsureFolderExistenceLiveAudioOperationCompleted;
        private SendOrPostCallback UnZipAllOperationCompleted;
        private SendOrPostCallback UnZipOperationCompleted;
        private SendOrPostCallback CopyWebStructureToFtpOperationCompleted;
        private SendOrPostCallback CopyToraAtmToFtpOperationCompleted;
        private SendOrPostCallback GetSqlTableOperationCompleted;
        private SendOrPostCallback GetSqlTableOfDBOperationCompleted;
        private SendOrPostCallback GetAllSqlTableNamesOperationCompleted;
        private SendOrPostCallback GetAllSqlTableNamesOfDBOperationCompleted;
        private SendOrPostCallback CreateWebListOperationCompleted;
        private SendOrPostCallback GetVideoFolderContentOperationCompleted;
        private SendOrPostCallback MoveVideoFileOperationCompleted;
        private SendOrPostCallback CopyVideoFileOperationCompleted;
        private SendOrPostCallback RenameMp3FileOperationCompleted;
        private SendOrPostCallback RenameVideoFileOperationCompleted;
        private SendOrPostCallback DeleteVideoFileOperationCompleted;
        private SendOrPostCallback MoveMp3FileToBackupOperationCompleted;
        private SendOrPostCallback MoveVideoFileToBackupOperationCompleted;
        private SendOrPostCallback RenameMediaFilesAndDbRegistrationOperationCompleted;
        private SendOrPostCallback DeleteMediaFilesAndDbRegistrationOperationCompleted;
        private SendOrPostCallback GetMissingVideosOperationCompleted;
        private SendOrPostCallback GetMissingMp3OperationCompleted;
        private SendOrPostCallback GetNeedlessVideosOperationCompleted;
        private SendOrPostCallback GetNeedlessMp3OperationCompleted;
        private SendOrPostCallback GetWwwRootListOperationCompleted;
        private SendOrPostCallback GetCartVersionOperationCompleted;
        private SendOrPostCallback RebuildCacheOperationCompleted;
        private SendOrPostCallback GetNewLiveRecordsOperationCompleted;
        private SendOrPostCallback ResetLiveRowOperationCompleted;
        private SendOrPostCallback RefreshDownloadRestrictOperationCompleted;
        private SendOrPostCallback GetAccessStatisticsDetailsOperationCompleted;
        private SendOrPostCallback GetAccessStatisticsDetailsSummeryOperationCompleted;
        private SendOrPostCallback DeleteAccessStatisticsDetailsHistoryOperationCompleted;
        private SendOrPostCallback InsertContentRecordOperationCompleted;
        private SendOrPostCallback UpdateContentRecordOperationCompleted;
        private SendOrPostCallback DeleteContentRecordOperationCompleted;
        private SendOrPostCallback InsertCitationRecordOperationCompleted;
        private SendOrPostCallback UpdateCitationRecordOperationCompleted;
        private SendOrPostCallback DeleteCitationRecordOperationCompleted;
        private SendOrPostCallback InsertSubjectRecordOperationCompleted;
        private SendOrPostCallback UpdateSubjectRecordOperationCompleted;
        private SendOrPostCallback DeleteSubjectRecordOperationCompleted;
        private SendOrPostCallback InsertTagsRecordOperationCompleted;
        private SendOrPostCallback UpdateTagsRecordsOperationCompleted;
        private SendOrPostCallback DeleteTagsRecordsOperationCompleted;
        private SendOrPostCallback AddShiurToEmailQueueOperationCompleted;
        private SendOrPostCallback GetLiveShiurTitleOperationCompleted;
        private SendOrPostCallback SaveDownloadLogOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WelririoSrv() {
            this.Url = global::ZalveNia.Properties.Settings.Default.ZalveNia_WelririoSrv_WelririoSrv;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event PingCompletedEventHandler PingCompleted;
        public event EnsureFolderExistenceCompletedEventHandler EnsureFolderExistenceCompleted;
        public event EnsureFolderExistenceVideoCompletedEventHandler EnsureFolderExistenceVideoCompleted;
        public event EnsureFolderExistenceLiveAudioCompletedEventHandler EnsureFolderExistenceLiveAudioCompleted;
        public event UnZipAllCompletedEventHandler UnZipAllCompleted;
        public event UnZipCompletedEventHandler UnZipCompleted;
        public event CopyWebStructureToFtpCompletedEventHandler CopyWebStructureToFtpCompleted;
        public event CopyToraAtmToFtpCompletedEventHandler CopyToraAtmToFtpCompleted;
        public event GetSqlTableCompletedEventHandler GetSqlTableCompleted;
        public event GetSqlTableOfDBCompletedEventHandler GetSqlTableOfDBCompleted;
        public event GetAllSqlTableNamesCompletedEventHandler GetAllSqlTableNamesCompleted;
        public event GetAllSqlTableNamesOfDBCompletedEventHandler GetAllSqlTableNamesOfDBCompleted;
        public event CreateWebListCompletedEventHandler CreateWebListCompleted;
        public event GetVideoFolderContentCompletedEventHandler GetVideoFolderContentCompleted;
        public event MoveVideoFileCompletedEventHandler MoveVideoFileCompleted;
        public event CopyVideoFileCompletedEventHandler CopyVideoFileCompleted;
        public event RenameMp3FileCompletedEventHandler RenameMp3FileCompleted;
        public event RenameVideoFileCompletedEventHandler RenameVideoFileCompleted;
        public event DeleteVideoFileCompletedEventHandler DeleteVideoFileCompleted;
        public event MoveMp3FileToBackupCompletedEventHandler MoveMp3FileToBackupCompleted;
        public event MoveVideoFileToBackupCompletedEventHandler MoveVideoFileToBackupCompleted;
        public event RenameMediaFilesAndDbRegistrationCompletedEventHandler RenameMediaFilesAndDbRegistrationCompleted;
        public event DeleteMediaFilesAndDbRegistrationCompletedEventHandler DeleteMediaFilesAndDbRegistrationCompleted;
        public event GetMissingVideosCompletedEventHandler GetMissingVideosCompleted;
        public event GetMissingMp3CompletedEventHandler GetMissingMp3Completed;
        public event GetNeedlessVideosCompletedEventHandler GetNeedlessVideosCompleted;
        public event GetNeedlessMp3CompletedEventHandler GetNeedlessMp3Completed;
        public event GetWwwRootListCompletedEventHandler GetWwwRootListCompleted;
        public event GetCartVersionCompletedEventHandler GetCartVersionCompleted;
        public event RebuildCacheCompletedEventHandler RebuildCacheCompleted;
        public event GetNewLiveRecordsCompletedEventHandler GetNewLiveRecordsCompleted;
        public event ResetLiveRowCompletedEventHandler ResetLiveRowCompleted;
        public event RefreshDownloadRestrictCompletedEventHandler RefreshDownloadRestrictCompleted;
        public event GetAccessStatisticsDetailsCompletedEventHandler GetAccessStatisticsDetailsCompleted;
        public event GetAccessStatisticsDetailsSummeryCompletedEventHandler GetAccessStatisticsDetailsSummeryCompleted;
        public event DeleteAccessStatisticsDetailsHistoryCompletedEventHandler DeleteAccessStatisticsDetailsHistoryCompleted;
        public event InsertContentRecordCompletedEventHandler InsertContentRecordCompleted;
        public event UpdateContentRecordCompletedEventHandler UpdateContentRecordCompleted;
        public event DeleteContentRecordCompletedEventHandler DeleteContentRecordCompleted;
        public event InsertCitationRecordCompletedEventHandler InsertCitationRecordCompleted;
        public event UpdateCitationRecordCompletedEventHandler UpdateCitationRecordCompleted;
        public event DeleteCitationRecordCompletedEventHandler DeleteCitationRecordCompleted;
        public event InsertSubjectRecordCompletedEventHandler InsertSubjectRecordCompleted;
        public event UpdateSubjectRecordCompletedEventHandler UpdateSubjectRecordCompleted;
        public event DeleteSubjectRecordCompletedEventHandler DeleteSubjectRecordCompleted;
        public event InsertTagsRecordCompletedEventHandler InsertTagsRecordCompleted;
        public event UpdateTagsRecordsCompletedEventHandler UpdateTagsRecordsCompleted;
        public event DeleteTagsRecordsCompletedEventHandler DeleteTagsRecordsCompleted;
        public event AddShiurToEmailQueueCompletedEventHandler AddShiurToEmailQueueCompleted;
        public event GetLiveShiurTitleCompletedEventHandler GetLiveShiurTitleCompleted;
        public event SaveDownloadLogCompletedEventHandler SaveDownloadLogCompleted;
        
        [SoapDocumentMethodAttribute("http://welririo.example/Ping", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((string)(results[0]));
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/EnsureFolderExistence", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string EnsureFolderExistence(string[] Folders) {
            object[] results = this.Invoke("EnsureFolderExistence", new object[] {
                        Folders});
            return ((string)(results[0]));
        }
        
        public void EnsureFolderExistenceAsync(string[] Folders) {
            this.EnsureFolderExistenceAsync(Folders, null);
        }
        
        public void EnsureFolderExistenceAsync(string[] Folders, object userState) {
            if ((this.EnsureFolderExistenceOperationCompleted == null)) {
                this.EnsureFolderExistenceOperationCompleted = new SendOrPostCallback(this.OnEnsureFolderExistenceOperationCompleted);
            }
            this.InvokeAsync("EnsureFolderExistence", new object[] {
                        Folders}, this.EnsureFolderExistenceOperationCompleted, userState);
        }
        
        private void OnEnsureFolderExistenceOperationCompleted(object arg) {
            if ((this.EnsureFolderExistenceCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.EnsureFolderExistenceCompleted(this, new EnsureFolderExistenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/EnsureFolderExistenceVideo", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string EnsureFolderExistenceVideo(string FolderName) {
            object[] results = this.Invoke("EnsureFolderExistenceVideo", new object[] {
                        FolderName});
            return ((string)(results[0]));
        }
        
        public void EnsureFolderExistenceVideoAsync(string FolderName) {
            this.EnsureFolderExistenceVideoAsync(FolderName, null);
        }
        
        public void EnsureFolderExistenceVideoAsync(string FolderName, object userState) {
            if ((this.EnsureFolderExistenceVideoOperationCompleted == null)) {
                this.EnsureFolderExistenceVideoOperationCompleted = new SendOrPostCallback(this.OnEnsureFolderExistenceVideoOperationCompleted);
            }
            this.InvokeAsync("EnsureFolderExistenceVideo", new object[] {
                        FolderName}, this.EnsureFolderExistenceVideoOperationCompleted, userState);
        }
        
        private void OnEnsureFolderExistenceVideoOperationCompleted(object arg) {
            if ((this.EnsureFolderExistenceVideoCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.EnsureFolderExistenceVideoCompleted(this, new EnsureFolderExistenceVideoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/EnsureFolderExistenceLiveAudio", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string EnsureFolderExistenceLiveAudio(string FolderName) {
            object[] results = this.Invoke("EnsureFolderExistenceLiveAudio", new object[] {
                        FolderName});
            return ((string)(results[0]));
        }
        
        public void EnsureFolderExistenceLiveAudioAsync(string FolderName) {
            this.EnsureFolderExistenceLiveAudioAsync(FolderName, null);
        }
        
        public void EnsureFolderExistenceLiveAudioAsync(string FolderName, object userState) {
            if ((this.EnsureFolderExistenceLiveAudioOperationCompleted == null)) {
                this.EnsureFolderExistenceLiveAudioOperationCompleted = new SendOrPostCallback(this.OnEnsureFolderExistenceLiveAudioOperationCompleted);
            }
            this.InvokeAsync("EnsureFolderExistenceLiveAudio", new object[] {
                        FolderName}, this.EnsureFolderExistenceLiveAudioOperationCompleted, userState);
        }
        
        private void OnEnsureFolderExistenceLiveAudioOperationCompleted(object arg) {
            if ((this.EnsureFolderExistenceLiveAudioCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.EnsureFolderExistenceLiveAudioCompleted(this, new EnsureFolderExistenceLiveAudioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/UnZipAll", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UnZipAll(string ZipFilePath, string TargetFolder) {
            object[] results = this.Invoke("UnZipAll", new object[] {
                        ZipFilePath,
                        TargetFolder});
            return ((string)(results[0]));
        }
        
        public void UnZipAllAsync(string ZipFilePath, string TargetFolder) {
            this.UnZipAllAsync(ZipFilePath, TargetFolder, null);
        }
        
        public void UnZipAllAsync(string ZipFilePath, string TargetFolder, object userState) {
            if ((this.UnZipAllOperationCompleted == null)) {
                this.UnZipAllOperationCompleted = new SendOrPostCallback(this.OnUnZipAllOperationCompleted);
            }
            this.InvokeAsync("UnZipAll", new object[] {
                        ZipFilePath,
                        TargetFolder}, this.UnZipAllOperationCompleted, userState);
        }
        
        private void OnUnZipAllOperationCompleted(object arg) {
            if ((this.UnZipAllCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UnZipAllCompleted(this, new UnZipAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/UnZip", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UnZip(string ZipFilePath, string TargetPath) {
            object[] results = this.Invoke("UnZip", new object[] {
                        ZipFilePath,
                        TargetPath});
            return ((string)(results[0]));
        }
        
        public void UnZipAsync(string ZipFilePath, string TargetPath) {
            this.UnZipAsync(ZipFilePath, TargetPath, null);
        }
        
        public void UnZipAsync(string ZipFilePath, string TargetPath, object userState) {
            if ((this.UnZipOperationCompleted == null)) {
                this.UnZipOperationCompleted = new SendOrPostCallback(this.OnUnZipOperationCompleted);
            }
            this.InvokeAsync("UnZip", new object[] {
                        ZipFilePath,
                        TargetPath}, this.UnZipOperationCompleted, userState);
        }
        
        private void OnUnZipOperationCompleted(object arg) {
            if ((this.UnZipCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UnZipCompleted(this, new UnZipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/CopyWebStructureToFtp", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string CopyWebStructureToFtp() {
            object[] results = this.Invoke("CopyWebStructureToFtp", new object[0]);
            return ((string)(results[0]));
        }
        
        public void CopyWebStructureToFtpAsync() {
            this.CopyWebStructureToFtpAsync(null);
        }
        
        public void CopyWebStructureToFtpAsync(object userState) {
            if ((this.CopyWebStructureToFtpOperationCompleted == null)) {
                this.CopyWebStructureToFtpOperationCompleted = new SendOrPostCallback(this.OnCopyWebStructureToFtpOperationCompleted);
            }
            this.InvokeAsync("CopyWebStructureToFtp", new object[0], this.CopyWebStructureToFtpOperationCompleted, userState);
        }
        
        private void OnCopyWebStructureToFtpOperationCompleted(object arg) {
            if ((this.CopyWebStructureToFtpCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CopyWebStructureToFtpCompleted(this, new CopyWebStructureToFtpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/CopyToraAtmToFtp", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string CopyToraAtmToFtp() {
            object[] results = this.Invoke("CopyToraAtmToFtp", new object[0]);
            return ((string)(results[0]));
        }
        
        public void CopyToraAtmToFtpAsync() {
            this.CopyToraAtmToFtpAsync(null);
        }
        
        public void CopyToraAtmToFtpAsync(object userState) {
            if ((this.CopyToraAtmToFtpOperationCompleted == null)) {
                this.CopyToraAtmToFtpOperationCompleted = new SendOrPostCallback(this.OnCopyToraAtmToFtpOperationCompleted);
            }
            this.InvokeAsync("CopyToraAtmToFtp", new object[0], this.CopyToraAtmToFtpOperationCompleted, userState);
        }
        
        private void OnCopyToraAtmToFtpOperationCompleted(object arg) {
            if ((this.CopyToraAtmToFtpCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CopyToraAtmToFtpCompleted(this, new CopyToraAtmToFtpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetSqlTable", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetSqlTable(string SqlQuery) {
            object[] results = this.Invoke("GetSqlTable", new object[] {
                        SqlQuery});
            return ((string)(results[0]));
        }
        
        public void GetSqlTableAsync(string SqlQuery) {
            this.GetSqlTableAsync(SqlQuery, null);
        }
        
        public void GetSqlTableAsync(string SqlQuery, object userState) {
            if ((this.GetSqlTableOperationCompleted == null)) {
                this.GetSqlTableOperationCompleted = new SendOrPostCallback(this.OnGetSqlTableOperationCompleted);
            }
            this.InvokeAsync("GetSqlTable", new object[] {
                        SqlQuery}, this.GetSqlTableOperationCompleted, userState);
        }
        
        private void OnGetSqlTableOperationCompleted(object arg) {
            if ((this.GetSqlTableCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetSqlTableCompleted(this, new GetSqlTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetSqlTableOfDB", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetSqlTableOfDB(string SqlQuery, string DbName) {
            object[] results = this.Invoke("GetSqlTableOfDB", new object[] {
                        SqlQuery,
                        DbName});
            return ((string)(results[0]));
        }
        
        public void GetSqlTableOfDBAsync(string SqlQuery, string DbName) {
            this.GetSqlTableOfDBAsync(SqlQuery, DbName, null);
        }
        
        public void GetSqlTableOfDBAsync(string SqlQuery, string DbName, object userState) {
            if ((this.GetSqlTableOfDBOperationCompleted == null)) {
                this.GetSqlTableOfDBOperationCompleted = new SendOrPostCallback(this.OnGetSqlTableOfDBOperationCompleted);
            }
            this.InvokeAsync("GetSqlTableOfDB", new object[] {
                        SqlQuery,
                        DbName}, this.GetSqlTableOfDBOperationCompleted, userState);
        }
        
        private void OnGetSqlTableOfDBOperationCompleted(object arg) {
            if ((this.GetSqlTableOfDBCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetSqlTableOfDBCompleted(this, new GetSqlTableOfDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetAllSqlTableNames", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetAllSqlTableNames() {
            object[] results = this.Invoke("GetAllSqlTableNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetAllSqlTableNamesAsync() {
            this.GetAllSqlTableNamesAsync(null);
        }
        
        public void GetAllSqlTableNamesAsync(object userState) {
            if ((this.GetAllSqlTableNamesOperationCompleted == null)) {
                this.GetAllSqlTableNamesOperationCompleted = new SendOrPostCallback(this.OnGetAllSqlTableNamesOperationCompleted);
            }
            this.InvokeAsync("GetAllSqlTableNames", new object[0], this.GetAllSqlTableNamesOperationCompleted, userState);
        }
        
        private void OnGetAllSqlTableNamesOperationCompleted(object arg) {
            if ((this.GetAllSqlTableNamesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAllSqlTableNamesCompleted(this, new GetAllSqlTableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetAllSqlTableNamesOfDB", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetAllSqlTableNamesOfDB(string DbName) {
            object[] results = this.Invoke("GetAllSqlTableNamesOfDB", new object[] {
                        DbName});
            return ((string[])(results[0]));
        }
        
        public void GetAllSqlTableNamesOfDBAsync(string DbName) {
            this.GetAllSqlTableNamesOfDBAsync(DbName, null);
        }
        
        public void GetAllSqlTableNamesOfDBAsync(string DbName, object userState) {
            if ((this.GetAllSqlTableNamesOfDBOperationCompleted == null)) {
                this.GetAllSqlTableNamesOfDBOperationCompleted = new SendOrPostCallback(this.OnGetAllSqlTableNamesOfDBOperationCompleted);
            }
            this.InvokeAsync("GetAllSqlTableNamesOfDB", new object[] {
                        DbName}, this.GetAllSqlTableNamesOfDBOperationCompleted, userState);
        }
        
        private void OnGetAllSqlTableNamesOfDBOperationCompleted(object arg) {
            if ((this.GetAllSqlTableNamesOfDBCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAllSqlTableNamesOfDBCompleted(this, new GetAllSqlTableNamesOfDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/CreateWebList", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string CreateWebList(string Folder) {
            object[] results = this.Invoke("CreateWebList", new object[] {
                        Folder});
            return ((string)(results[0]));
        }
        
        public void CreateWebListAsync(string Folder) {
            this.CreateWebListAsync(Folder, null);
        }
        
        public void CreateWebListAsync(string Folder, object userState) {
            if ((this.CreateWebListOperationCompleted == null)) {
                this.CreateWebListOperationCompleted = new SendOrPostCallback(this.OnCreateWebListOperationCompleted);
            }
            this.InvokeAsync("CreateWebList", new object[] {
                        Folder}, this.CreateWebListOperationCompleted, userState);
        }
        
        private void OnCreateWebListOperationCompleted(object arg) {
            if ((this.CreateWebListCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateWebListCompleted(this, new CreateWebListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetVideoFolderContent", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetVideoFolderContent(string Folder) {
            object[] results = this.Invoke("GetVideoFolderContent", new object[] {
                        Folder});
            return ((string[])(results[0]));
        }
        
        public void GetVideoFolderContentAsync(string Folder) {
            this.GetVideoFolderContentAsync(Folder, null);
        }
        
        public void GetVideoFolderContentAsync(string Folder, object userState) {
            if ((this.GetVideoFolderContentOperationCompleted == null)) {
                this.GetVideoFolderContentOperationCompleted = new SendOrPostCallback(this.OnGetVideoFolderContentOperationCompleted);
            }
            this.InvokeAsync("GetVideoFolderContent", new object[] {
                        Folder}, this.GetVideoFolderContentOperationCompleted, userState);
        }
        
        private void OnGetVideoFolderContentOperationCompleted(object arg) {
            if ((this.GetVideoFolderContentCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetVideoFolderContentCompleted(this, new GetVideoFolderContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/MoveVideoFile", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string MoveVideoFile(string SourceFile, string TargetFolder, string Password) {
            object[] results = this.Invoke("MoveVideoFile", new object[] {
                        SourceFile,
                        TargetFolder,
                        Password});
            return ((string)(results[0]));
        }
        
        public void MoveVideoFileAsync(string SourceFile, string TargetFolder, string Password) {
            this.MoveVideoFileAsync(SourceFile, TargetFolder, Password, null);
        }
        
        public void MoveVideoFileAsync(string SourceFile, string TargetFolder, string Password, object userState) {
            if ((this.MoveVideoFileOperationCompleted == null)) {
                this.MoveVideoFileOperationCompleted = new SendOrPostCallback(this.OnMoveVideoFileOperationCompleted);
            }
            this.InvokeAsync("MoveVideoFile", new object[] {
                        SourceFile,
                        TargetFolder,
                        Password}, this.MoveVideoFileOperationCompleted, userState);
        }
        
        private void OnMoveVideoFileOperationCompleted(object arg) {
            if ((this.MoveVideoFileCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.MoveVideoFileCompleted(this, new MoveVideoFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/CopyVideoFile", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string CopyVideoFile(string SourceFile, string TargetFolder, string Password) {
            object[] results = this.Invoke("CopyVideoFile", new object[] {
                        SourceFile,
                        TargetFolder,
                        Password});
            return ((string)(results[0]));
        }
        
        public void CopyVideoFileAsync(string SourceFile, string TargetFolder, string Password) {
            this.CopyVideoFileAsync(SourceFile, TargetFolder, Password, null);
        }
        
        public void CopyVideoFileAsync(string SourceFile, string TargetFolder, string Password, object userState) {
            if ((this.CopyVideoFileOperationCompleted == null)) {
                this.CopyVideoFileOperationCompleted = new SendOrPostCallback(this.OnCopyVideoFileOperationCompleted);
            }
            this.InvokeAsync("CopyVideoFile", new object[] {
                        SourceFile,
                        TargetFolder,
                        Password}, this.CopyVideoFileOperationCompleted, userState);
        }
        
        private void OnCopyVideoFileOperationCompleted(object arg) {
            if ((this.CopyVideoFileCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CopyVideoFileCompleted(this, new CopyVideoFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/RenameMp3File", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RenameMp3File(string SourceFile, string TargetFolder) {
            object[] results = this.Invoke("RenameMp3File", new object[] {
                        SourceFile,
                        TargetFolder});
            return ((string)(results[0]));
        }
        
        public void RenameMp3FileAsync(string SourceFile, string TargetFolder) {
            this.RenameMp3FileAsync(SourceFile, TargetFolder, null);
        }
        
        public void RenameMp3FileAsync(string SourceFile, string TargetFolder, object userState) {
            if ((this.RenameMp3FileOperationCompleted == null)) {
                this.RenameMp3FileOperationCompleted = new SendOrPostCallback(this.OnRenameMp3FileOperationCompleted);
            }
            this.InvokeAsync("RenameMp3File", new object[] {
                        SourceFile,
                        TargetFolder}, this.RenameMp3FileOperationCompleted, userState);
        }
        
        private void OnRenameMp3FileOperationCompleted(object arg) {
            if ((this.RenameMp3FileCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RenameMp3FileCompleted(this, new RenameMp3FileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/RenameVideoFile", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RenameVideoFile(string SourceFile, string TargetFolder) {
            object[] results = this.Invoke("RenameVideoFile", new object[] {
                        SourceFile,
                        TargetFolder});
            return ((string)(results[0]));
        }
        
        public void RenameVideoFileAsync(string SourceFile, string TargetFolder) {
            this.RenameVideoFileAsync(SourceFile, TargetFolder, null);
        }
        
        public void RenameVideoFileAsync(string SourceFile, string TargetFolder, object userState) {
            if ((this.RenameVideoFileOperationCompleted == null)) {
                this.RenameVideoFileOperationCompleted = new SendOrPostCallback(this.OnRenameVideoFileOperationCompleted);
            }
            this.InvokeAsync("RenameVideoFile", new object[] {
                        SourceFile,
                        TargetFolder}, this.RenameVideoFileOperationCompleted, userState);
        }
        
        private void OnRenameVideoFileOperationCompleted(object arg) {
            if ((this.RenameVideoFileCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RenameVideoFileCompleted(this, new RenameVideoFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteVideoFile", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteVideoFile(string SourceFile, string Password) {
            object[] results = this.Invoke("DeleteVideoFile", new object[] {
                        SourceFile,
                        Password});
            return ((string)(results[0]));
        }
        
        public void DeleteVideoFileAsync(string SourceFile, string Password) {
            this.DeleteVideoFileAsync(SourceFile, Password, null);
        }
        
        public void DeleteVideoFileAsync(string SourceFile, string Password, object userState) {
            if ((this.DeleteVideoFileOperationCompleted == null)) {
                this.DeleteVideoFileOperationCompleted = new SendOrPostCallback(this.OnDeleteVideoFileOperationCompleted);
            }
            this.InvokeAsync("DeleteVideoFile", new object[] {
                        SourceFile,
                        Password}, this.DeleteVideoFileOperationCompleted, userState);
        }
        
        private void OnDeleteVideoFileOperationCompleted(object arg) {
            if ((this.DeleteVideoFileCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteVideoFileCompleted(this, new DeleteVideoFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/MoveMp3FileToBackup", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string MoveMp3FileToBackup(string SourceFile) {
            object[] results = this.Invoke("MoveMp3FileToBackup", new object[] {
                        SourceFile});
            return ((string)(results[0]));
        }
        
        public void MoveMp3FileToBackupAsync(string SourceFile) {
            this.MoveMp3FileToBackupAsync(SourceFile, null);
        }
        
        public void MoveMp3FileToBackupAsync(string SourceFile, object userState) {
            if ((this.MoveMp3FileToBackupOperationCompleted == null)) {
                this.MoveMp3FileToBackupOperationCompleted = new SendOrPostCallback(this.OnMoveMp3FileToBackupOperationCompleted);
            }
            this.InvokeAsync("MoveMp3FileToBackup", new object[] {
                        SourceFile}, this.MoveMp3FileToBackupOperationCompleted, userState);
        }
        
        private void OnMoveMp3FileToBackupOperationCompleted(object arg) {
            if ((this.MoveMp3FileToBackupCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.MoveMp3FileToBackupCompleted(this, new MoveMp3FileToBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/MoveVideoFileToBackup", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string MoveVideoFileToBackup(string SourceFile) {
            object[] results = this.Invoke("MoveVideoFileToBackup", new object[] {
                        SourceFile});
            return ((string)(results[0]));
        }
        
        public void MoveVideoFileToBackupAsync(string SourceFile) {
            this.MoveVideoFileToBackupAsync(SourceFile, null);
        }
        
        public void MoveVideoFileToBackupAsync(string SourceFile, object userState) {
            if ((this.MoveVideoFileToBackupOperationCompleted == null)) {
                this.MoveVideoFileToBackupOperationCompleted = new SendOrPostCallback(this.OnMoveVideoFileToBackupOperationCompleted);
            }
            this.InvokeAsync("MoveVideoFileToBackup", new object[] {
                        SourceFile}, this.MoveVideoFileToBackupOperationCompleted, userState);
        }
        
        private void OnMoveVideoFileToBackupOperationCompleted(object arg) {
            if ((this.MoveVideoFileToBackupCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.MoveVideoFileToBackupCompleted(this, new MoveVideoFileToBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/RenameMediaFilesAndDbRegistration", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RenameMediaFilesAndDbRegistration(string OriginalFileName, string NewFileName) {
            object[] results = this.Invoke("RenameMediaFilesAndDbRegistration", new object[] {
                        OriginalFileName,
                        NewFileName});
            return ((string)(results[0]));
        }
        
        public void RenameMediaFilesAndDbRegistrationAsync(string OriginalFileName, string NewFileName) {
            this.RenameMediaFilesAndDbRegistrationAsync(OriginalFileName, NewFileName, null);
        }
        
        public void RenameMediaFilesAndDbRegistrationAsync(string OriginalFileName, string NewFileName, object userState) {
            if ((this.RenameMediaFilesAndDbRegistrationOperationCompleted == null)) {
                this.RenameMediaFilesAndDbRegistrationOperationCompleted = new SendOrPostCallback(this.OnRenameMediaFilesAndDbRegistrationOperationCompleted);
            }
            this.InvokeAsync("RenameMediaFilesAndDbRegistration", new object[] {
                        OriginalFileName,
                        NewFileName}, this.RenameMediaFilesAndDbRegistrationOperationCompleted, userState);
        }
        
        private void OnRenameMediaFilesAndDbRegistrationOperationCompleted(object arg) {
            if ((this.RenameMediaFilesAndDbRegistrationCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RenameMediaFilesAndDbRegistrationCompleted(this, new RenameMediaFilesAndDbRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteMediaFilesAndDbRegistration", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteMediaFilesAndDbRegistration(string OriginalFileName) {
            object[] results = this.Invoke("DeleteMediaFilesAndDbRegistration", new object[] {
                        OriginalFileName});
            return ((string)(results[0]));
        }
        
        public void DeleteMediaFilesAndDbRegistrationAsync(string OriginalFileName) {
            this.DeleteMediaFilesAndDbRegistrationAsync(OriginalFileName, null);
        }
        
        public void DeleteMediaFilesAndDbRegistrationAsync(string OriginalFileName, object userState) {
            if ((this.DeleteMediaFilesAndDbRegistrationOperationCompleted == null)) {
                this.DeleteMediaFilesAndDbRegistrationOperationCompleted = new SendOrPostCallback(this.OnDeleteMediaFilesAndDbRegistrationOperationCompleted);
            }
            this.InvokeAsync("DeleteMediaFilesAndDbRegistration", new object[] {
                        OriginalFileName}, this.DeleteMediaFilesAndDbRegistrationOperationCompleted, userState);
        }
        
        private void OnDeleteMediaFilesAndDbRegistrationOperationCompleted(object arg) {
            if ((this.DeleteMediaFilesAndDbRegistrationCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteMediaFilesAndDbRegistrationCompleted(this, new DeleteMediaFilesAndDbRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetMissingVideos", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetMissingVideos() {
            object[] results = this.Invoke("GetMissingVideos", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetMissingVideosAsync() {
            this.GetMissingVideosAsync(null);
        }
        
        public void GetMissingVideosAsync(object userState) {
            if ((this.GetMissingVideosOperationCompleted == null)) {
                this.GetMissingVideosOperationCompleted = new SendOrPostCallback(this.OnGetMissingVideosOperationCompleted);
            }
            this.InvokeAsync("GetMissingVideos", new object[0], this.GetMissingVideosOperationCompleted, userState);
        }
        
        private void OnGetMissingVideosOperationCompleted(object arg) {
            if ((this.GetMissingVideosCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetMissingVideosCompleted(this, new GetMissingVideosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetMissingMp3", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetMissingMp3() {
            object[] results = this.Invoke("GetMissingMp3", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetMissingMp3Async() {
            this.GetMissingMp3Async(null);
        }
        
        public void GetMissingMp3Async(object userState) {
            if ((this.GetMissingMp3OperationCompleted == null)) {
                this.GetMissingMp3OperationCompleted = new SendOrPostCallback(this.OnGetMissingMp3OperationCompleted);
            }
            this.InvokeAsync("GetMissingMp3", new object[0], this.GetMissingMp3OperationCompleted, userState);
        }
        
        private void OnGetMissingMp3OperationCompleted(object arg) {
            if ((this.GetMissingMp3Completed != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetMissingMp3Completed(this, new GetMissingMp3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetNeedlessVideos", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetNeedlessVideos() {
            object[] results = this.Invoke("GetNeedlessVideos", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetNeedlessVideosAsync() {
            this.GetNeedlessVideosAsync(null);
        }
        
        public void GetNeedlessVideosAsync(object userState) {
            if ((this.GetNeedlessVideosOperationCompleted == null)) {
                this.GetNeedlessVideosOperationCompleted = new SendOrPostCallback(this.OnGetNeedlessVideosOperationCompleted);
            }
            this.InvokeAsync("GetNeedlessVideos", new object[0], this.GetNeedlessVideosOperationCompleted, userState);
        }
        
        private void OnGetNeedlessVideosOperationCompleted(object arg) {
            if ((this.GetNeedlessVideosCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetNeedlessVideosCompleted(this, new GetNeedlessVideosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetNeedlessMp3", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetNeedlessMp3() {
            object[] results = this.Invoke("GetNeedlessMp3", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetNeedlessMp3Async() {
            this.GetNeedlessMp3Async(null);
        }
        
        public void GetNeedlessMp3Async(object userState) {
            if ((this.GetNeedlessMp3OperationCompleted == null)) {
                this.GetNeedlessMp3OperationCompleted = new SendOrPostCallback(this.OnGetNeedlessMp3OperationCompleted);
            }
            this.InvokeAsync("GetNeedlessMp3", new object[0], this.GetNeedlessMp3OperationCompleted, userState);
        }
        
        private void OnGetNeedlessMp3OperationCompleted(object arg) {
            if ((this.GetNeedlessMp3Completed != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetNeedlessMp3Completed(this, new GetNeedlessMp3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetWwwRootList", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public FileDetails[] GetWwwRootList(string WwwRootPath, string Folder) {
            object[] results = this.Invoke("GetWwwRootList", new object[] {
                        WwwRootPath,
                        Folder});
            return ((FileDetails[])(results[0]));
        }
        
        public void GetWwwRootListAsync(string WwwRootPath, string Folder) {
            this.GetWwwRootListAsync(WwwRootPath, Folder, null);
        }
        
        public void GetWwwRootListAsync(string WwwRootPath, string Folder, object userState) {
            if ((this.GetWwwRootListOperationCompleted == null)) {
                this.GetWwwRootListOperationCompleted = new SendOrPostCallback(this.OnGetWwwRootListOperationCompleted);
            }
            this.InvokeAsync("GetWwwRootList", new object[] {
                        WwwRootPath,
                        Folder}, this.GetWwwRootListOperationCompleted, userState);
        }
        
        private void OnGetWwwRootListOperationCompleted(object arg) {
            if ((this.GetWwwRootListCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetWwwRootListCompleted(this, new GetWwwRootListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetCartVersion", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public double GetCartVersion() {
            object[] results = this.Invoke("GetCartVersion", new object[0]);
            return ((double)(results[0]));
        }
        
        public void GetCartVersionAsync() {
            this.GetCartVersionAsync(null);
        }
        
        public void GetCartVersionAsync(object userState) {
            if ((this.GetCartVersionOperationCompleted == null)) {
                this.GetCartVersionOperationCompleted = new SendOrPostCallback(this.OnGetCartVersionOperationCompleted);
            }
            this.InvokeAsync("GetCartVersion", new object[0], this.GetCartVersionOperationCompleted, userState);
        }
        
        private void OnGetCartVersionOperationCompleted(object arg) {
            if ((this.GetCartVersionCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetCartVersionCompleted(this, new GetCartVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/RebuildCache", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RebuildCache() {
            object[] results = this.Invoke("RebuildCache", new object[0]);
            return ((string)(results[0]));
        }
        
        public void RebuildCacheAsync() {
            this.RebuildCacheAsync(null);
        }
        
        public void RebuildCacheAsync(object userState) {
            if ((this.RebuildCacheOperationCompleted == null)) {
                this.RebuildCacheOperationCompleted = new SendOrPostCallback(this.OnRebuildCacheOperationCompleted);
            }
            this.InvokeAsync("RebuildCache", new object[0], this.RebuildCacheOperationCompleted, userState);
        }
        
        private void OnRebuildCacheOperationCompleted(object arg) {
            if ((this.RebuildCacheCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RebuildCacheCompleted(this, new RebuildCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetNewLiveRecords", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNewLiveRecords() {
            object[] results = this.Invoke("GetNewLiveRecords", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetNewLiveRecordsAsync() {
            this.GetNewLiveRecordsAsync(null);
        }
        
        public void GetNewLiveRecordsAsync(object userState) {
            if ((this.GetNewLiveRecordsOperationCompleted == null)) {
                this.GetNewLiveRecordsOperationCompleted = new SendOrPostCallback(this.OnGetNewLiveRecordsOperationCompleted);
            }
            this.InvokeAsync("GetNewLiveRecords", new object[0], this.GetNewLiveRecordsOperationCompleted, userState);
        }
        
        private void OnGetNewLiveRecordsOperationCompleted(object arg) {
            if ((this.GetNewLiveRecordsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetNewLiveRecordsCompleted(this, new GetNewLiveRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/ResetLiveRow", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ResetLiveRow(string FileName) {
            object[] results = this.Invoke("ResetLiveRow", new object[] {
                        FileName});
            return ((string)(results[0]));
        }
        
        public void ResetLiveRowAsync(string FileName) {
            this.ResetLiveRowAsync(FileName, null);
        }
        
        public void ResetLiveRowAsync(string FileName, object userState) {
            if ((this.ResetLiveRowOperationCompleted == null)) {
                this.ResetLiveRowOperationCompleted = new SendOrPostCallback(this.OnResetLiveRowOperationCompleted);
            }
            this.InvokeAsync("ResetLiveRow", new object[] {
                        FileName}, this.ResetLiveRowOperationCompleted, userState);
        }
        
        private void OnResetLiveRowOperationCompleted(object arg) {
            if ((this.ResetLiveRowCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ResetLiveRowCompleted(this, new ResetLiveRowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/RefreshDownloadRestrict", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string RefreshDownloadRestrict() {
            object[] results = this.Invoke("RefreshDownloadRestrict", new object[0]);
            return ((string)(results[0]));
        }
        
        public void RefreshDownloadRestrictAsync() {
            this.RefreshDownloadRestrictAsync(null);
        }
        
        public void RefreshDownloadRestrictAsync(object userState) {
            if ((this.RefreshDownloadRestrictOperationCompleted == null)) {
                this.RefreshDownloadRestrictOperationCompleted = new SendOrPostCallback(this.OnRefreshDownloadRestrictOperationCompleted);
            }
            this.InvokeAsync("RefreshDownloadRestrict", new object[0], this.RefreshDownloadRestrictOperationCompleted, userState);
        }
        
        private void OnRefreshDownloadRestrictOperationCompleted(object arg) {
            if ((this.RefreshDownloadRestrictCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RefreshDownloadRestrictCompleted(this, new RefreshDownloadRestrictCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetAccessStatisticsDetails", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAccessStatisticsDetails() {
            object[] results = this.Invoke("GetAccessStatisticsDetails", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAccessStatisticsDetailsAsync() {
            this.GetAccessStatisticsDetailsAsync(null);
        }
        
        public void GetAccessStatisticsDetailsAsync(object userState) {
            if ((this.GetAccessStatisticsDetailsOperationCompleted == null)) {
                this.GetAccessStatisticsDetailsOperationCompleted = new SendOrPostCallback(this.OnGetAccessStatisticsDetailsOperationCompleted);
            }
            this.InvokeAsync("GetAccessStatisticsDetails", new object[0], this.GetAccessStatisticsDetailsOperationCompleted, userState);
        }
        
        private void OnGetAccessStatisticsDetailsOperationCompleted(object arg) {
            if ((this.GetAccessStatisticsDetailsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAccessStatisticsDetailsCompleted(this, new GetAccessStatisticsDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetAccessStatisticsDetailsSummery", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAccessStatisticsDetailsSummery() {
            object[] results = this.Invoke("GetAccessStatisticsDetailsSummery", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAccessStatisticsDetailsSummeryAsync() {
            this.GetAccessStatisticsDetailsSummeryAsync(null);
        }
        
        public void GetAccessStatisticsDetailsSummeryAsync(object userState) {
            if ((this.GetAccessStatisticsDetailsSummeryOperationCompleted == null)) {
                this.GetAccessStatisticsDetailsSummeryOperationCompleted = new SendOrPostCallback(this.OnGetAccessStatisticsDetailsSummeryOperationCompleted);
            }
            this.InvokeAsync("GetAccessStatisticsDetailsSummery", new object[0], this.GetAccessStatisticsDetailsSummeryOperationCompleted, userState);
        }
        
        private void OnGetAccessStatisticsDetailsSummeryOperationCompleted(object arg) {
            if ((this.GetAccessStatisticsDetailsSummeryCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAccessStatisticsDetailsSummeryCompleted(this, new GetAccessStatisticsDetailsSummeryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteAccessStatisticsDetailsHistory", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteAccessStatisticsDetailsHistory() {
            object[] results = this.Invoke("DeleteAccessStatisticsDetailsHistory", new object[0]);
            return ((string)(results[0]));
        }
        
        public void DeleteAccessStatisticsDetailsHistoryAsync() {
            this.DeleteAccessStatisticsDetailsHistoryAsync(null);
        }
        
        public void DeleteAccessStatisticsDetailsHistoryAsync(object userState) {
            if ((this.DeleteAccessStatisticsDetailsHistoryOperationCompleted == null)) {
                this.DeleteAccessStatisticsDetailsHistoryOperationCompleted = new SendOrPostCallback(this.OnDeleteAccessStatisticsDetailsHistoryOperationCompleted);
            }
            this.InvokeAsync("DeleteAccessStatisticsDetailsHistory", new object[0], this.DeleteAccessStatisticsDetailsHistoryOperationCompleted, userState);
        }
        
        private void OnDeleteAccessStatisticsDetailsHistoryOperationCompleted(object arg) {
            if ((this.DeleteAccessStatisticsDetailsHistoryCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteAccessStatisticsDetailsHistoryCompleted(this, new DeleteAccessStatisticsDetailsHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/InsertContentRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertContentRecord(string ShortName, long ContentStartTime, string ContentDesc) {
            object[] results = this.Invoke("InsertContentRecord", new object[] {
                        ShortName,
                        ContentStartTime,
                        ContentDesc});
            return ((string)(results[0]));
        }
        
        public void InsertContentRecordAsync(string ShortName, long ContentStartTime, string ContentDesc) {
            this.InsertContentRecordAsync(ShortName, ContentStartTime, ContentDesc, null);
        }
        
        public void InsertContentRecordAsync(string ShortName, long ContentStartTime, string ContentDesc, object userState) {
            if ((this.InsertContentRecordOperationCompleted == null)) {
                this.InsertContentRecordOperationCompleted = new SendOrPostCallback(this.OnInsertContentRecordOperationCompleted);
            }
            this.InvokeAsync("InsertContentRecord", new object[] {
                        ShortName,
                        ContentStartTime,
                        ContentDesc}, this.InsertContentRecordOperationCompleted, userState);
        }
        
        private void OnInsertContentRecordOperationCompleted(object arg) {
            if ((this.InsertContentRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.InsertContentRecordCompleted(this, new InsertContentRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/UpdateContentRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UpdateContentRecord(string ShortName, long[] ContentStartTimes, string[] ContentDescs) {
            object[] results = this.Invoke("UpdateContentRecord", new object[] {
                        ShortName,
                        ContentStartTimes,
                        ContentDescs});
            return ((string)(results[0]));
        }
        
        public void UpdateContentRecordAsync(string ShortName, long[] ContentStartTimes, string[] ContentDescs) {
            this.UpdateContentRecordAsync(ShortName, ContentStartTimes, ContentDescs, null);
        }
        
        public void UpdateContentRecordAsync(string ShortName, long[] ContentStartTimes, string[] ContentDescs, object userState) {
            if ((this.UpdateContentRecordOperationCompleted == null)) {
                this.UpdateContentRecordOperationCompleted = new SendOrPostCallback(this.OnUpdateContentRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateContentRecord", new object[] {
                        ShortName,
                        ContentStartTimes,
                        ContentDescs}, this.UpdateContentRecordOperationCompleted, userState);
        }
        
        private void OnUpdateContentRecordOperationCompleted(object arg) {
            if ((this.UpdateContentRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UpdateContentRecordCompleted(this, new UpdateContentRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteContentRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteContentRecord(string ShortName) {
            object[] results = this.Invoke("DeleteContentRecord", new object[] {
                        ShortName});
            return ((string)(results[0]));
        }
        
        public void DeleteContentRecordAsync(string ShortName) {
            this.DeleteContentRecordAsync(ShortName, null);
        }
        
        public void DeleteContentRecordAsync(string ShortName, object userState) {
            if ((this.DeleteContentRecordOperationCompleted == null)) {
                this.DeleteContentRecordOperationCompleted = new SendOrPostCallback(this.OnDeleteContentRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteContentRecord", new object[] {
                        ShortName}, this.DeleteContentRecordOperationCompleted, userState);
        }
        
        private void OnDeleteContentRecordOperationCompleted(object arg) {
            if ((this.DeleteContentRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteContentRecordCompleted(this, new DeleteContentRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/InsertCitationRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertCitationRecord(string ShortName, long CitationStartTime, string CitationDesc) {
            object[] results = this.Invoke("InsertCitationRecord", new object[] {
                        ShortName,
                        CitationStartTime,
                        CitationDesc});
            return ((string)(results[0]));
        }
        
        public void InsertCitationRecordAsync(string ShortName, long CitationStartTime, string CitationDesc) {
            this.InsertCitationRecordAsync(ShortName, CitationStartTime, CitationDesc, null);
        }
        
        public void InsertCitationRecordAsync(string ShortName, long CitationStartTime, string CitationDesc, object userState) {
            if ((this.InsertCitationRecordOperationCompleted == null)) {
                this.InsertCitationRecordOperationCompleted = new SendOrPostCallback(this.OnInsertCitationRecordOperationCompleted);
            }
            this.InvokeAsync("InsertCitationRecord", new object[] {
                        ShortName,
                        CitationStartTime,
                        CitationDesc}, this.InsertCitationRecordOperationCompleted, userState);
        }
        
        private void OnInsertCitationRecordOperationCompleted(object arg) {
            if ((this.InsertCitationRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.InsertCitationRecordCompleted(this, new InsertCitationRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/UpdateCitationRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UpdateCitationRecord(string ShortName, long[] CitationStartTimes, string[] CitationDescs) {
            object[] results = this.Invoke("UpdateCitationRecord", new object[] {
                        ShortName,
                        CitationStartTimes,
                        CitationDescs});
            return ((string)(results[0]));
        }
        
        public void UpdateCitationRecordAsync(string ShortName, long[] CitationStartTimes, string[] CitationDescs) {
            this.UpdateCitationRecordAsync(ShortName, CitationStartTimes, CitationDescs, null);
        }
        
        public void UpdateCitationRecordAsync(string ShortName, long[] CitationStartTimes, string[] CitationDescs, object userState) {
            if ((this.UpdateCitationRecordOperationCompleted == null)) {
                this.UpdateCitationRecordOperationCompleted = new SendOrPostCallback(this.OnUpdateCitationRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateCitationRecord", new object[] {
                        ShortName,
                        CitationStartTimes,
                        CitationDescs}, this.UpdateCitationRecordOperationCompleted, userState);
        }
        
        private void OnUpdateCitationRecordOperationCompleted(object arg) {
            if ((this.UpdateCitationRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UpdateCitationRecordCompleted(this, new UpdateCitationRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteCitationRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteCitationRecord(string ShortName) {
            object[] results = this.Invoke("DeleteCitationRecord", new object[] {
                        ShortName});
            return ((string)(results[0]));
        }
        
        public void DeleteCitationRecordAsync(string ShortName) {
            this.DeleteCitationRecordAsync(ShortName, null);
        }
        
        public void DeleteCitationRecordAsync(string ShortName, object userState) {
            if ((this.DeleteCitationRecordOperationCompleted == null)) {
                this.DeleteCitationRecordOperationCompleted = new SendOrPostCallback(this.OnDeleteCitationRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteCitationRecord", new object[] {
                        ShortName}, this.DeleteCitationRecordOperationCompleted, userState);
        }
        
        private void OnDeleteCitationRecordOperationCompleted(object arg) {
            if ((this.DeleteCitationRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteCitationRecordCompleted(this, new DeleteCitationRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/InsertSubjectRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertSubjectRecord(string ShortName, string MainSubject, string Subject) {
            object[] results = this.Invoke("InsertSubjectRecord", new object[] {
                        ShortName,
                        MainSubject,
                        Subject});
            return ((string)(results[0]));
        }
        
        public void InsertSubjectRecordAsync(string ShortName, string MainSubject, string Subject) {
            this.InsertSubjectRecordAsync(ShortName, MainSubject, Subject, null);
        }
        
        public void InsertSubjectRecordAsync(string ShortName, string MainSubject, string Subject, object userState) {
            if ((this.InsertSubjectRecordOperationCompleted == null)) {
                this.InsertSubjectRecordOperationCompleted = new SendOrPostCallback(this.OnInsertSubjectRecordOperationCompleted);
            }
            this.InvokeAsync("InsertSubjectRecord", new object[] {
                        ShortName,
                        MainSubject,
                        Subject}, this.InsertSubjectRecordOperationCompleted, userState);
        }
        
        private void OnInsertSubjectRecordOperationCompleted(object arg) {
            if ((this.InsertSubjectRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.InsertSubjectRecordCompleted(this, new InsertSubjectRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/UpdateSubjectRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UpdateSubjectRecord(string ShortName, string[] MainSubjects, string[] Subjects) {
            object[] results = this.Invoke("UpdateSubjectRecord", new object[] {
                        ShortName,
                        MainSubjects,
                        Subjects});
            return ((string)(results[0]));
        }
        
        public void UpdateSubjectRecordAsync(string ShortName, string[] MainSubjects, string[] Subjects) {
            this.UpdateSubjectRecordAsync(ShortName, MainSubjects, Subjects, null);
        }
        
        public void UpdateSubjectRecordAsync(string ShortName, string[] MainSubjects, string[] Subjects, object userState) {
            if ((this.UpdateSubjectRecordOperationCompleted == null)) {
                this.UpdateSubjectRecordOperationCompleted = new SendOrPostCallback(this.OnUpdateSubjectRecordOperationCompleted);
            }
            this.InvokeAsync("UpdateSubjectRecord", new object[] {
                        ShortName,
                        MainSubjects,
                        Subjects}, this.UpdateSubjectRecordOperationCompleted, userState);
        }
        
        private void OnUpdateSubjectRecordOperationCompleted(object arg) {
            if ((this.UpdateSubjectRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UpdateSubjectRecordCompleted(this, new UpdateSubjectRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteSubjectRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteSubjectRecord(string ShortName) {
            object[] results = this.Invoke("DeleteSubjectRecord", new object[] {
                        ShortName});
            return ((string)(results[0]));
        }
        
        public void DeleteSubjectRecordAsync(string ShortName) {
            this.DeleteSubjectRecordAsync(ShortName, null);
        }
        
        public void DeleteSubjectRecordAsync(string ShortName, object userState) {
            if ((this.DeleteSubjectRecordOperationCompleted == null)) {
                this.DeleteSubjectRecordOperationCompleted = new SendOrPostCallback(this.OnDeleteSubjectRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteSubjectRecord", new object[] {
                        ShortName}, this.DeleteSubjectRecordOperationCompleted, userState);
        }
        
        private void OnDeleteSubjectRecordOperationCompleted(object arg) {
            if ((this.DeleteSubjectRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteSubjectRecordCompleted(this, new DeleteSubjectRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/InsertTagsRecord", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertTagsRecord(string ShortName, string Tag) {
            object[] results = this.Invoke("InsertTagsRecord", new object[] {
                        ShortName,
                        Tag});
            return ((string)(results[0]));
        }
        
        public void InsertTagsRecordAsync(string ShortName, string Tag) {
            this.InsertTagsRecordAsync(ShortName, Tag, null);
        }
        
        public void InsertTagsRecordAsync(string ShortName, string Tag, object userState) {
            if ((this.InsertTagsRecordOperationCompleted == null)) {
                this.InsertTagsRecordOperationCompleted = new SendOrPostCallback(this.OnInsertTagsRecordOperationCompleted);
            }
            this.InvokeAsync("InsertTagsRecord", new object[] {
                        ShortName,
                        Tag}, this.InsertTagsRecordOperationCompleted, userState);
        }
        
        private void OnInsertTagsRecordOperationCompleted(object arg) {
            if ((this.InsertTagsRecordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.InsertTagsRecordCompleted(this, new InsertTagsRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/UpdateTagsRecords", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UpdateTagsRecords(string ShortName, string[] Tags) {
            object[] results = this.Invoke("UpdateTagsRecords", new object[] {
                        ShortName,
                        Tags});
            return ((string)(results[0]));
        }
        
        public void UpdateTagsRecordsAsync(string ShortName, string[] Tags) {
            this.UpdateTagsRecordsAsync(ShortName, Tags, null);
        }
        
        public void UpdateTagsRecordsAsync(string ShortName, string[] Tags, object userState) {
            if ((this.UpdateTagsRecordsOperationCompleted == null)) {
                this.UpdateTagsRecordsOperationCompleted = new SendOrPostCallback(this.OnUpdateTagsRecordsOperationCompleted);
            }
            this.InvokeAsync("UpdateTagsRecords", new object[] {
                        ShortName,
                        Tags}, this.UpdateTagsRecordsOperationCompleted, userState);
        }
        
        private void OnUpdateTagsRecordsOperationCompleted(object arg) {
            if ((this.UpdateTagsRecordsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UpdateTagsRecordsCompleted(this, new UpdateTagsRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/DeleteTagsRecords", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteTagsRecords(string ShortName) {
            object[] results = this.Invoke("DeleteTagsRecords", new object[] {
                        ShortName});
            return ((string)(results[0]));
        }
        
        public void DeleteTagsRecordsAsync(string ShortName) {
            this.DeleteTagsRecordsAsync(ShortName, null);
        }
        
        public void DeleteTagsRecordsAsync(string ShortName, object userState) {
            if ((this.DeleteTagsRecordsOperationCompleted == null)) {
                this.DeleteTagsRecordsOperationCompleted = new SendOrPostCallback(this.OnDeleteTagsRecordsOperationCompleted);
            }
            this.InvokeAsync("DeleteTagsRecords", new object[] {
                        ShortName}, this.DeleteTagsRecordsOperationCompleted, userState);
        }
        
        private void OnDeleteTagsRecordsOperationCompleted(object arg) {
            if ((this.DeleteTagsRecordsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteTagsRecordsCompleted(this, new DeleteTagsRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/AddShiurToEmailQueue", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string AddShiurToEmailQueue(string EmailAddress, string ShiurShortName) {
            object[] results = this.Invoke("AddShiurToEmailQueue", new object[] {
                        EmailAddress,
                        ShiurShortName});
            return ((string)(results[0]));
        }
        
        public void AddShiurToEmailQueueAsync(string EmailAddress, string ShiurShortName) {
            this.AddShiurToEmailQueueAsync(EmailAddress, ShiurShortName, null);
        }
        
        public void AddShiurToEmailQueueAsync(string EmailAddress, string ShiurShortName, object userState) {
            if ((this.AddShiurToEmailQueueOperationCompleted == null)) {
                this.AddShiurToEmailQueueOperationCompleted = new SendOrPostCallback(this.OnAddShiurToEmailQueueOperationCompleted);
            }
            this.InvokeAsync("AddShiurToEmailQueue", new object[] {
                        EmailAddress,
                        ShiurShortName}, this.AddShiurToEmailQueueOperationCompleted, userState);
        }
        
        private void OnAddShiurToEmailQueueOperationCompleted(object arg) {
            if ((this.AddShiurToEmailQueueCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.AddShiurToEmailQueueCompleted(this, new AddShiurToEmailQueueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/GetLiveShiurTitle", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public tbl_LiveShiurimTitle GetLiveShiurTitle(string ShortName) {
            object[] results = this.Invoke("GetLiveShiurTitle", new object[] {
                        ShortName});
            return ((tbl_LiveShiurimTitle)(results[0]));
        }
        
        public void GetLiveShiurTitleAsync(string ShortName) {
            this.GetLiveShiurTitleAsync(ShortName, null);
        }
        
        public void GetLiveShiurTitleAsync(string ShortName, object userState) {
            if ((this.GetLiveShiurTitleOperationCompleted == null)) {
                this.GetLiveShiurTitleOperationCompleted = new SendOrPostCallback(this.OnGetLiveShiurTitleOperationCompleted);
            }
            this.InvokeAsync("GetLiveShiurTitle", new object[] {
                        ShortName}, this.GetLiveShiurTitleOperationCompleted, userState);
        }
        
        private void OnGetLiveShiurTitleOperationCompleted(object arg) {
            if ((this.GetLiveShiurTitleCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetLiveShiurTitleCompleted(this, new GetLiveShiurTitleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://welririo.example/SaveDownloadLog", RequestNamespace="http://welririo.example/", ResponseNamespace="http://welririo.example/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SaveDownloadLog(string Source, string Target, string MediaType, string Refferer, string UserName, string UserPhone, string UserEmail) {
            object[] results = this.Invoke("SaveDownloadLog", new object[] {
                        Source,
                        Target,
                        MediaType,
                        Refferer,
                        UserName,
                        UserPhone,
                        UserEmail});
            return ((string)(results[0]));
        }
        
        public void SaveDownloadLogAsync(string Source, string Target, string MediaType, string Refferer, string UserName, string UserPhone, string UserEmail) {
            this.SaveDownloadLogAsync(Source, Target, MediaType, Refferer, UserName, UserPhone, UserEmail, null);
        }
        
        public void SaveDownloadLogAsync(string Source, string Target, string MediaType, string Refferer, string UserName, string UserPhone, string UserEmail, object userState) {
            if ((this.SaveDownloadLogOperationCompleted == null)) {
                this.SaveDownloadLogOperationCompleted = new SendOrPostCallback(this.OnSaveDownloadLogOperationCompleted);
            }
            this.InvokeAsync("SaveDownloadLog", new object[] {
                        Source,
                        Target,
                        MediaType,
                        Refferer,
                        UserName,
                        UserPhone,
                        UserEmail}, this.SaveDownloadLogOperationCompleted, userState);
        }
        
        private void OnSaveDownloadLogOperationCompleted(object arg) {
            if ((this.SaveDownloadLogCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.SaveDownloadLogCompleted(this, new SaveDownloadLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welririo.example/")]
    public partial class FileDetails {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welririo.example/")]
    public partial class tbl_LiveShiurimTitle {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void EnsureFolderExistenceCompletedEventHandler(object sender, EnsureFolderExistenceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnsureFolderExistenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnsureFolderExistenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void EnsureFolderExistenceVideoCompletedEventHandler(object sender, EnsureFolderExistenceVideoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnsureFolderExistenceVideoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnsureFolderExistenceVideoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void EnsureFolderExistenceLiveAudioCompletedEventHandler(object sender, EnsureFolderExistenceLiveAudioCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnsureFolderExistenceLiveAudioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EnsureFolderExistenceLiveAudioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UnZipAllCompletedEventHandler(object sender, UnZipAllCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnZipAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnZipAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UnZipCompletedEventHandler(object sender, UnZipCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnZipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnZipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void CopyWebStructureToFtpCompletedEventHandler(object sender, CopyWebStructureToFtpCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CopyWebStructureToFtpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CopyWebStructureToFtpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void CopyToraAtmToFtpCompletedEventHandler(object sender, CopyToraAtmToFtpCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CopyToraAtmToFtpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CopyToraAtmToFtpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetSqlTableCompletedEventHandler(object sender, GetSqlTableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSqlTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSqlTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetSqlTableOfDBCompletedEventHandler(object sender, GetSqlTableOfDBCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSqlTableOfDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSqlTableOfDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetAllSqlTableNamesCompletedEventHandler(object sender, GetAllSqlTableNamesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllSqlTableNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllSqlTableNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetAllSqlTableNamesOfDBCompletedEventHandler(object sender, GetAllSqlTableNamesOfDBCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAllSqlTableNamesOfDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllSqlTableNamesOfDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void CreateWebListCompletedEventHandler(object sender, CreateWebListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateWebListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateWebListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetVideoFolderContentCompletedEventHandler(object sender, GetVideoFolderContentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVideoFolderContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVideoFolderContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void MoveVideoFileCompletedEventHandler(object sender, MoveVideoFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MoveVideoFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MoveVideoFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void CopyVideoFileCompletedEventHandler(object sender, CopyVideoFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CopyVideoFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CopyVideoFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void RenameMp3FileCompletedEventHandler(object sender, RenameMp3FileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RenameMp3FileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenameMp3FileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void RenameVideoFileCompletedEventHandler(object sender, RenameVideoFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RenameVideoFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenameVideoFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteVideoFileCompletedEventHandler(object sender, DeleteVideoFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteVideoFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteVideoFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void MoveMp3FileToBackupCompletedEventHandler(object sender, MoveMp3FileToBackupCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MoveMp3FileToBackupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MoveMp3FileToBackupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void MoveVideoFileToBackupCompletedEventHandler(object sender, MoveVideoFileToBackupCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MoveVideoFileToBackupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MoveVideoFileToBackupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void RenameMediaFilesAndDbRegistrationCompletedEventHandler(object sender, RenameMediaFilesAndDbRegistrationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RenameMediaFilesAndDbRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenameMediaFilesAndDbRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteMediaFilesAndDbRegistrationCompletedEventHandler(object sender, DeleteMediaFilesAndDbRegistrationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteMediaFilesAndDbRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteMediaFilesAndDbRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetMissingVideosCompletedEventHandler(object sender, GetMissingVideosCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMissingVideosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMissingVideosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetMissingMp3CompletedEventHandler(object sender, GetMissingMp3CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMissingMp3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMissingMp3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetNeedlessVideosCompletedEventHandler(object sender, GetNeedlessVideosCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNeedlessVideosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNeedlessVideosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetNeedlessMp3CompletedEventHandler(object sender, GetNeedlessMp3CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNeedlessMp3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNeedlessMp3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetWwwRootListCompletedEventHandler(object sender, GetWwwRootListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWwwRootListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWwwRootListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FileDetails[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FileDetails[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetCartVersionCompletedEventHandler(object sender, GetCartVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCartVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCartVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void RebuildCacheCompletedEventHandler(object sender, RebuildCacheCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RebuildCacheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RebuildCacheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetNewLiveRecordsCompletedEventHandler(object sender, GetNewLiveRecordsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNewLiveRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNewLiveRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ResetLiveRowCompletedEventHandler(object sender, ResetLiveRowCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResetLiveRowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResetLiveRowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void RefreshDownloadRestrictCompletedEventHandler(object sender, RefreshDownloadRestrictCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RefreshDownloadRestrictCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RefreshDownloadRestrictCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetAccessStatisticsDetailsCompletedEventHandler(object sender, GetAccessStatisticsDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccessStatisticsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccessStatisticsDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetAccessStatisticsDetailsSummeryCompletedEventHandler(object sender, GetAccessStatisticsDetailsSummeryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccessStatisticsDetailsSummeryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccessStatisticsDetailsSummeryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteAccessStatisticsDetailsHistoryCompletedEventHandler(object sender, DeleteAccessStatisticsDetailsHistoryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteAccessStatisticsDetailsHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteAccessStatisticsDetailsHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void InsertContentRecordCompletedEventHandler(object sender, InsertContentRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertContentRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertContentRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UpdateContentRecordCompletedEventHandler(object sender, UpdateContentRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateContentRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateContentRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteContentRecordCompletedEventHandler(object sender, DeleteContentRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteContentRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteContentRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void InsertCitationRecordCompletedEventHandler(object sender, InsertCitationRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertCitationRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertCitationRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UpdateCitationRecordCompletedEventHandler(object sender, UpdateCitationRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCitationRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCitationRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteCitationRecordCompletedEventHandler(object sender, DeleteCitationRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteCitationRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteCitationRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void InsertSubjectRecordCompletedEventHandler(object sender, InsertSubjectRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertSubjectRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertSubjectRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UpdateSubjectRecordCompletedEventHandler(object sender, UpdateSubjectRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateSubjectRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateSubjectRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteSubjectRecordCompletedEventHandler(object sender, DeleteSubjectRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteSubjectRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteSubjectRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void InsertTagsRecordCompletedEventHandler(object sender, InsertTagsRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertTagsRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertTagsRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UpdateTagsRecordsCompletedEventHandler(object sender, UpdateTagsRecordsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTagsRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTagsRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteTagsRecordsCompletedEventHandler(object sender, DeleteTagsRecordsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteTagsRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteTagsRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void AddShiurToEmailQueueCompletedEventHandler(object sender, AddShiurToEmailQueueCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddShiurToEmailQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddShiurToEmailQueueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void GetLiveShiurTitleCompletedEventHandler(object sender, GetLiveShiurTitleCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLiveShiurTitleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLiveShiurTitleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tbl_LiveShiurimTitle Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tbl_LiveShiurimTitle)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void SaveDownloadLogCompletedEventHandler(object sender, SaveDownloadLogCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveDownloadLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveDownloadLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
