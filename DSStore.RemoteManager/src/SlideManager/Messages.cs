/*
 * These message and data contracts give each slide manager SOAP operation its exact XML shape.
 * Each operation has a request message and a response message. Each message holds one unwrapped
 * body member: an element named after the operation, or after its response, that contains a body
 * class. The body classes carry the parameters or the return value as data members in a fixed
 * order. Most request bodies end with a token string, and LoginResult carries the Token that login
 * returns. The slide and category info types add no members here; they only put their shared data
 * contracts in this namespace so that replies deserialize into them.
 */
namespace DSStore.RemoteManager.SlideManager {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocalizationRequest {
        
        /// <summary>
        /// With IsWrapped=false no extra wrapper is added, so this member is the whole SOAP body:
        /// one element named after the operation, in the service namespace. The body class has no
        /// members, so the element is empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalization", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetLocalizationRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetLocalizationRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocalizationResponse {
        
        /// <summary>
        /// The reply element is the operation name plus Response, and the client reads the result
        /// only from inside it; a different name or namespace leaves Body null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalizationResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetLocalizationResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetLocalizationResponseBody {
        /// <summary>
        /// A null result is left out of the XML instead of being written as nil, and an absent
        /// element leaves the field null, so callers must expect null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLocalizationResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginRequest {
        
        /// <summary>
        /// The login request is the only one that carries credentials instead of a token.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Login", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.LoginRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class LoginRequestBody {
        /// <summary>
        /// DataContractSerializer reads members in Order sequence, so userName must come before
        /// password as the service's contract defines; elements that arrive out of order are not
        /// matched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userName;

        /// <summary>
        /// Only null counts as the default for a string, so a null password is dropped from the
        /// message while an empty string is still sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.LoginResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class LoginResponseBody {
        /// <summary>
        /// The token arrives wrapped in its own LoginResult contract, not as a bare string; if the
        /// reply omits it, LoginResult stays null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DSStore.RemoteManager.SlideManager.LoginResult LoginResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSlideCountRequest {
        
        /// <summary>
        /// Body element for the slide count request; its member order is categoryId then token.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSlideCount", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSlideCountRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSlideCountRequestBody {
        /// <summary>
        /// An int has no EmitDefaultValue=false here, so a categoryId of 0 is still written as a
        /// value; in these bodies only strings and arrays are dropped when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int categoryId;

        /// <summary>
        /// The token is the last member in every request that has one, so the other parameters
        /// always come before it on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSlideCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSlideCountResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSlideCountResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSlideCountResponseBody {
        /// <summary>
        /// If the reply lacks this element, the int keeps its default, so a count of 0 cannot be
        /// told apart from a missing value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetSlideCountResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListSlidesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListSlides", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.ListSlidesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class ListSlidesRequestBody {
        /// <summary>
        /// All four ints are always sent, so a fromIndex of 0 and a count of 0 both reach the
        /// server as explicit values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int categoryId;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int fromIndex;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int count;

        /// <summary>
        /// sortType is a plain int, and nothing on this side limits its range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int sortType;

        /// <summary>
        /// Serialized after the four ints, because it has Order 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListSlidesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListSlidesResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.ListSlidesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class ListSlidesResponseBody {
        /// <summary>
        /// The array is written as a sequence of elements. A null array is omitted and reads back
        /// as null, while an empty array reads back as zero length, so callers must handle both
        /// cases.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DSStore.RemoteManager.SlideManager.SlideBriefInfo[] ListSlidesResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListCategoriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListCategories", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.ListCategoriesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class ListCategoriesRequestBody {
        /// <summary>
        /// A parentCategoryId of 0 is sent like any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int parentCategoryId;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListCategoriesResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.ListCategoriesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class ListCategoriesResponseBody {
        /// <summary>
        /// The same null-or-empty rule as the slide list applies to the category array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DSStore.RemoteManager.SlideManager.CategoryInfo[] ListCategoriesResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSlideThumbnailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSlideThumbnail", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSlideThumbnailRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSlideThumbnailRequestBody {
        /// <summary>
        /// The slide is identified only by its int id, followed by the token.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int slideId;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSlideThumbnailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSlideThumbnailResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSlideThumbnailResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSlideThumbnailResponseBody {
        /// <summary>
        /// DataContractSerializer writes a byte[] as base64 text inside one element; a null array
        /// is omitted and reads back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetSlideThumbnailResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSlidePermissionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSlidePermission", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSlidePermissionRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSlidePermissionRequestBody {
        /// <summary>
        /// The same shape as the thumbnail request: slideId, then token.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int slideId;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSlidePermissionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSlidePermissionResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSlidePermissionResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSlidePermissionResponseBody {
        /// <summary>
        /// The result is an int that is always present on the wire; the values it can take are not
        /// defined here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetSlidePermissionResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CaptureImageRequest {
        
        /// <summary>
        /// This request has the largest body: twelve members, numbered Order 0 to 11.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CaptureImage", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.CaptureImageRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class CaptureImageRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int slideId;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int imageId;

        /// <summary>
        /// scale is the only double in these contracts and is always written, even at 0.0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double scale;

        /// <summary>
        /// x, y, width and height are ints and are always sent, so a zero-sized or origin rectangle
        /// is transmitted as is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int x;

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int y;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int width;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int height;

        /// <summary>
        /// Each of the four strings from here on is omitted when null, so the server sees a missing
        /// element, not an empty one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string imageGuid;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string name;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string description;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string userGuid;

        /// <summary>
        /// The token comes last, after the userGuid string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CaptureImageResponse {
        
        /// <summary>
        /// The response body has no members, so the call returns no value; success shows only as
        /// the absence of a fault.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CaptureImageResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.CaptureImageResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class CaptureImageResponseBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangedSlidesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChangedSlides", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetChangedSlidesRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetChangedSlidesRequestBody {
        /// <summary>
        /// A null lastSyncVer is left out of the request entirely; a non-null one is sent as base64
        /// text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] lastSyncVer;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetChangedSlidesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChangedSlidesResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetChangedSlidesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetChangedSlidesResponseBody {
        /// <summary>
        /// This reply uses the same SlideBriefInfo array type as the slide list, so the same
        /// null-or-empty handling applies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DSStore.RemoteManager.SlideManager.SlideBriefInfo[] GetChangedSlidesResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSyncTimestampRequest {
        
        /// <summary>
        /// This request takes no arguments and no token, so its body is an empty element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSyncTimestamp", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSyncTimestampRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSyncTimestampRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSyncTimestampResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSyncTimestampResponse", Namespace="http://www.syvator.com/", Order=0)]
        public DSStore.RemoteManager.SlideManager.GetSyncTimestampResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class GetSyncTimestampResponseBody {
        /// <summary>
        /// The result is a byte[] sent as base64, and it is null when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetSyncTimestampResult;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class LoginResult {
        
        /// <summary>
        /// This member has no Order, so it sorts by name among any other unordered members and
        /// ahead of ordered ones. The serializer reads and writes it through the property's getter
        /// and setter under the name Token.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Token { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class SlideBriefInfo : DSStore.IServices.DataContracts.SlideBriefInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.syvator.com/")]
    public partial class CategoryInfo : DSStore.IServices.DataContracts.CategoryInfo {
    }
}
