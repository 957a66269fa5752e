namespace HMI.Controls.Mobile.Components.ChartData;

/// <summary>
/// Used to define where particular <see cref="OxyPlot.Annotations.RectangleAnnotation"/> is located.
/// </summary>
public enum AnnotationMarker
{
    /// <summary>
    /// The numbers follow the annotation type mapping, so renumbering breaks that mapping.
    /// </summary>
    None = 0,
    // mapping from HMI value in annotationType
    BottomLeft = 1,
    BottomRight = 2,
    TopMiddle = 3,
}
