/// <summary>
/// A call to the static TrackEvent returns without using its arguments.
/// </summary>
public class AnalyticsTracker
{
	public AnalyticsTracker() {}
	public static void TrackEvent (string main_category, string main_section, string main_label, long value){}

}
