namespace DSStore.IServices.Interfaces
{
	using System.ServiceModel;
	using DataContracts;

	/// <summary>
	/// Sequence: GetSlide for the file list, then DownloadFile for each entry.
	/// </summary>
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface ISlideDownload
	{
		[OperationContract]
		SlideTransportInfo GetSlide(string slideGuid);

		[OperationContract]
		SlideFileInfo DownloadFile(SlideFileInfo file);
	}
}
