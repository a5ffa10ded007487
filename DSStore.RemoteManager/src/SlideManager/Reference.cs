namespace DSStore.RemoteManager.SlideManager {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.syvator.com/", ConfigurationName="SlideManager.SlideManagerSoap")]
    public interface SlideManagerSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/GetLocalization", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.GetLocalizationResponse GetLocalization(DSStore.RemoteManager.SlideManager.GetLocalizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/Login", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.LoginResponse Login(DSStore.RemoteManager.SlideManager.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/GetSlideCount", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.GetSlideCountResponse GetSlideCount(DSStore.RemoteManager.SlideManager.GetSlideCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/ListSlides", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.ListSlidesResponse ListSlides(DSStore.RemoteManager.SlideManager.ListSlidesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/ListCategories", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.ListCategoriesResponse ListCategories(DSStore.RemoteManager.SlideManager.ListCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/GetSlideThumbnail", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.GetSlideThumbnailResponse GetSlideThumbnail(DSStore.RemoteManager.SlideManager.GetSlideThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/GetSlidePermission", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.GetSlidePermissionResponse GetSlidePermission(DSStore.RemoteManager.SlideManager.GetSlidePermissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/CaptureImage", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.CaptureImageResponse CaptureImage(DSStore.RemoteManager.SlideManager.CaptureImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/GetChangedSlides", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.GetChangedSlidesResponse GetChangedSlides(DSStore.RemoteManager.SlideManager.GetChangedSlidesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.syvator.com/GetSyncTimestamp", ReplyAction="*")]
        DSStore.RemoteManager.SlideManager.GetSyncTimestampResponse GetSyncTimestamp(DSStore.RemoteManager.SlideManager.GetSyncTimestampRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SlideManagerSoapClient : System.ServiceModel.ClientBase<DSStore.RemoteManager.SlideManager.SlideManagerSoap>, DSStore.RemoteManager.SlideManager.SlideManagerSoap {
        
        public SlideManagerSoapClient() {
        }
        
        public SlideManagerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SlideManagerSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SlideManagerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SlideManagerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.GetLocalizationResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.GetLocalization(DSStore.RemoteManager.SlideManager.GetLocalizationRequest request) {
            return base.Channel.GetLocalization(request);
        }
        
        public string GetLocalization() {
            DSStore.RemoteManager.SlideManager.GetLocalizationRequest inValue = new DSStore.RemoteManager.SlideManager.GetLocalizationRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.GetLocalizationRequestBody();
            DSStore.RemoteManager.SlideManager.GetLocalizationResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).GetLocalization(inValue);
            return retVal.Body.GetLocalizationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.LoginResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.Login(DSStore.RemoteManager.SlideManager.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public DSStore.RemoteManager.SlideManager.LoginResult Login(string userName, string password) {
            DSStore.RemoteManager.SlideManager.LoginRequest inValue = new DSStore.RemoteManager.SlideManager.LoginRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.LoginRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.password = password;
            DSStore.RemoteManager.SlideManager.LoginResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).Login(inValue);
            return retVal.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.GetSlideCountResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.GetSlideCount(DSStore.RemoteManager.SlideManager.GetSlideCountRequest request) {
            return base.Channel.GetSlideCount(request);
        }
        
        public int GetSlideCount(int categoryId, string token) {
            DSStore.RemoteManager.SlideManager.GetSlideCountRequest inValue = new DSStore.RemoteManager.SlideManager.GetSlideCountRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.GetSlideCountRequestBody();
            inValue.Body.categoryId = categoryId;
            inValue.Body.token = token;
            DSStore.RemoteManager.SlideManager.GetSlideCountResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).GetSlideCount(inValue);
            return retVal.Body.GetSlideCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.ListSlidesResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.ListSlides(DSStore.RemoteManager.SlideManager.ListSlidesRequest request) {
            return base.Channel.ListSlides(request);
        }
        
        public DSStore.RemoteManager.SlideManager.SlideBriefInfo[] ListSlides(int categoryId, int fromIndex, int count, int sortType, string token) {
            DSStore.RemoteManager.SlideManager.ListSlidesRequest inValue = new DSStore.RemoteManager.SlideManager.ListSlidesRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.ListSlidesRequestBody();
            inValue.Body.categoryId = categoryId;
            inValue.Body.fromIndex = fromIndex;
            inValue.Body.count = count;
            inValue.Body.sortType = sortType;
            inValue.Body.token = token;
            DSStore.RemoteManager.SlideManager.ListSlidesResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).ListSlides(inValue);
            return retVal.Body.ListSlidesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.ListCategoriesResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.ListCategories(DSStore.RemoteManager.SlideManager.ListCategoriesRequest request) {
            return base.Channel.ListCategories(request);
        }
        
        public DSStore.RemoteManager.SlideManager.CategoryInfo[] ListCategories(int parentCategoryId, string token) {
            DSStore.RemoteManager.SlideManager.ListCategoriesRequest inValue = new DSStore.RemoteManager.SlideManager.ListCategoriesRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.ListCategoriesRequestBody();
            inValue.Body.parentCategoryId = parentCategoryId;
            inValue.Body.token = token;
            DSStore.RemoteManager.SlideManager.ListCategoriesResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).ListCategories(inValue);
            return retVal.Body.ListCategoriesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.GetSlideThumbnailResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.GetSlideThumbnail(DSStore.RemoteManager.SlideManager.GetSlideThumbnailRequest request) {
            return base.Channel.GetSlideThumbnail(request);
        }
        
        public byte[] GetSlideThumbnail(int slideId, string token) {
            DSStore.RemoteManager.SlideManager.GetSlideThumbnailRequest inValue = new DSStore.RemoteManager.SlideManager.GetSlideThumbnailRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.GetSlideThumbnailRequestBody();
            inValue.Body.slideId = slideId;
            inValue.Body.token = token;
            DSStore.RemoteManager.SlideManager.GetSlideThumbnailResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).GetSlideThumbnail(inValue);
            return retVal.Body.GetSlideThumbnailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.GetSlidePermissionResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.GetSlidePermission(DSStore.RemoteManager.SlideManager.GetSlidePermissionRequest request) {
            return base.Channel.GetSlidePermission(request);
        }
        
        public int GetSlidePermission(int slideId, string token) {
            DSStore.RemoteManager.SlideManager.GetSlidePermissionRequest inValue = new DSStore.RemoteManager.SlideManager.GetSlidePermissionRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.GetSlidePermissionRequestBody();
            inValue.Body.slideId = slideId;
            inValue.Body.token = token;
            DSStore.RemoteManager.SlideManager.GetSlidePermissionResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).GetSlidePermission(inValue);
            return retVal.Body.GetSlidePermissionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.CaptureImageResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.CaptureImage(DSStore.RemoteManager.SlideManager.CaptureImageRequest request) {
            return base.Channel.CaptureImage(request);
        }
        
        public void CaptureImage(int slideId, int imageId, double scale, int x, int y, int width, int height, string imageGuid, string name, string description, string userGuid, string token) {
            DSStore.RemoteManager.SlideManager.CaptureImageRequest inValue = new DSStore.RemoteManager.SlideManager.CaptureImageRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.CaptureImageRequestBody();
            inValue.Body.slideId = slideId;
            inValue.Body.imageId = imageId;
            inValue.Body.scale = scale;
            inValue.Body.x = x;
            inValue.Body.y = y;
            inValue.Body.width = width;
            inValue.Body.height = height;
            inValue.Body.imageGuid = imageGuid;
            inValue.Body.name = name;
            inValue.Body.description = description;
            inValue.Body.userGuid = userGuid;
            inValue.Body.token = token;
            ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).CaptureImage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.GetChangedSlidesResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.GetChangedSlides(DSStore.RemoteManager.SlideManager.GetChangedSlidesRequest request) {
            return base.Channel.GetChangedSlides(request);
        }
        
        public DSStore.RemoteManager.SlideManager.SlideBriefInfo[] GetChangedSlides(byte[] lastSyncVer, string token) {
            DSStore.RemoteManager.SlideManager.GetChangedSlidesRequest inValue = new DSStore.RemoteManager.SlideManager.GetChangedSlidesRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.GetChangedSlidesRequestBody();
            inValue.Body.lastSyncVer = lastSyncVer;
            inValue.Body.token = token;
            DSStore.RemoteManager.SlideManager.GetChangedSlidesResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).GetChangedSlides(inValue);
            return retVal.Body.GetChangedSlidesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DSStore.RemoteManager.SlideManager.GetSyncTimestampResponse DSStore.RemoteManager.SlideManager.SlideManagerSoap.GetSyncTimestamp(DSStore.RemoteManager.SlideManager.GetSyncTimestampRequest request) {
            return base.Channel.GetSyncTimestamp(request);
        }
        
        public byte[] GetSyncTimestamp() {
            DSStore.RemoteManager.SlideManager.GetSyncTimestampRequest inValue = new DSStore.RemoteManager.SlideManager.GetSyncTimestampRequest();
            inValue.Body = new DSStore.RemoteManager.SlideManager.GetSyncTimestampRequestBody();
            DSStore.RemoteManager.SlideManager.GetSyncTimestampResponse retVal = ((DSStore.RemoteManager.SlideManager.SlideManagerSoap)(this)).GetSyncTimestamp(inValue);
            return retVal.Body.GetSyncTimestampResult;
        }
    }
}
