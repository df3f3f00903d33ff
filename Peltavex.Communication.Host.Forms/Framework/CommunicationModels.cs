using Peltavex.Business.Communication;

namespace Peltavex.Framework.Communication.Core.Models
{
    /// <summary>The outcome of putting one message in the queue.</summary>
    public class CommunicationPublishResult
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}

namespace Peltavex.Framework.Communication.Models
{
    /// <summary>What CommunicationRuntimeFactory builds for one connection: the sending worker.</summary>
    public class CommunicationRuntime
    {
        public CommunicationRuntime(CommunicationWorker worker)
        {
            Worker = worker;
        }

        public CommunicationWorker Worker { get; }
    }
}

namespace Peltavex.Framework.Communication.Catalog
{
    /// <summary>A template placeholder: {Key}, shown to the user as DisplayText.</summary>
    public class CommunicationVariableDefinition
    {
        public string Key { get; set; }
        public string DisplayText { get; set; }
    }
}
