/*
 * Lists the annotation kinds an AnnotationInfo can carry. The members have no explicit values, so
 * they number from 0: Line is 0 and Voice is 13.
 */
namespace DSStore.IServices.DataContracts
{
	/// <summary>
	/// client interdata with server
	/// </summary>
    public enum AnnotationType
    {
        Line,

        Arrow,

        RoundedCurve,

        FreeRoundedCurve,

        Rectangle,

        Ellipse,

        Remark,

        Position,

        Angle,
        
		Circle,

		CircleThreePoints,

        Arc,

        Polygon,

        Voice

    }
}
