/*
 * Declares nested types for the communication manager form: a route record for advertising sends,
 * and two private enums naming the outcome of adding a recipient and the states of a queue
 * processor.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Peltavex.Utility;
using Peltavex.Business;
using Peltavex.Framework;
using Peltavex.ViewModels;
using Peltavex.ViewModels.Communication;

namespace Peltavex.Communication.Host.Forms {
    public partial class FrmCommunicationManager : DevExpress.XtraBars.ToolbarForm.ToolbarForm {
        public class AdvertisingSendRouteInfo {
            public string ProviderKey { get; set; }
            public string SenderNumber { get; set; }
            public string DisplayText { get; set; }

            /// <summary>
            /// List controls that render items through ToString show a route by its DisplayText.
            /// </summary>
            public override string ToString() {
                return DisplayText;
            }
        }

        /// <summary>
        /// Members start at 1, so the default value 0 matches no named result.
        /// </summary>
        private enum AddAdvertisingRecipientResult {
            Added = 1,
            Duplicate = 2,
            InvalidMobile = 3
        }

        /// <summary>
        /// Starting is 0, so an unassigned state field reads as Starting.
        /// </summary>
        private enum QueueProcessorState {
            Starting = 0,
            Running = 1,
            Processing = 2,
            Stopped = 3,
            Empty = 4,
            Error = 5
        }
    }
}
