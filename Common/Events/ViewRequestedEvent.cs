using Microsoft.Practices.Composite.Presentation.Events;

namespace Prism2Demo.Common.Events
{
    /// <summary>
    /// Carries the name of the workspace to show.
    /// </summary>
    public class ViewRequestedEvent : CompositePresentationEvent<string>
    {
    }
}
