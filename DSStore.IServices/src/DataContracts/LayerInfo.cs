/*
 * Describes one layer by its index, its scale and its grid of Rows by Cols tiles, which the row
 * and col arguments of ISlideReader's tile methods address.
 */
namespace DSStore.IServices.DataContracts
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class LayerInfo
    {
        [DataMember]
        public int Index { get; set; }
        
        [DataMember]
        public double Scale { get; set; }
        
        [DataMember]
        public int Rows { get; set; }
        
        [DataMember]
        public int Cols { get; set; }
    }
}
