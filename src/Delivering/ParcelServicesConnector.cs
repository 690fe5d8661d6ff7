/*
 * Runs parcel-delivery operations for orders, single parcels and parcel sets by setting up a
 * data-exchange action in an exchange window, then reports the result to the user. Every create,
 * cancel and upload entry point ends in the seven-argument RunParcelsExchange. That method packs
 * UIDs and counts into the exchanger's action parameters, marks the exchange as running and starts
 * it asynchronously. The matching completion handler later clears the running flag, disposes the
 * window, clears the cache, raises a state-changed event and shows a message. Label retrieval goes
 * a separate way, through a dashboard web service and a label form, and printing passes a file to
 * Process.Start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.BusinessLayer.Codebooks;
using Quaretix.InShop.BusinessLayer.ParcelServices;
using Quaretix.InShop.DataAccessLayer;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.Designer.GUI;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.Modules.Exchange;
using Quaretix.InShop.Designer.Modules.Orders.dashoboardservices;
using Quaretix.InShop.Infrastructure;
using Quaretix.InShop.MachineIP;
using Quaretix.InShop.Modules;
using Quaretix.InShop.Server.Common.Info;

namespace Quaretix.InShop.Designer.Modules.Orders.Delivering
{
    /// <summary>
    /// Tracks one exchange window at a time in exchangeForm, plus a running flag whose changes are
    /// published through OnExchangeRunningStateChanged. Callers subscribe to the events to refresh
    /// their views after an operation finishes.
    /// </summary>
    public class ParcelServicesConnector
    {
        /// <summary>
        /// Used for the business core, both for the parcel service lookup and for the encryption
        /// setting. Paths, texts, cache and protocol logging go through InstanceInfo.Infrastructure
        /// instead.
        /// </summary>
        private DesignerInfrastructure _Infrastructure;
        /// <summary>
        /// Window of the most recently started exchange. Each run replaces it, and
        /// DisposeExchangeForm closes it and sets it to null, so completion handlers must read from
        /// it before disposing it.
        /// </summary>
        private ExchangeForm exchangeForm;

        public ParcelServicesConnector(DesignerInfrastructure infrastructure)
        {
            _Infrastructure = infrastructure;
        }

        public DesignerInfrastructure Infrastructure
        {
            get { return _Infrastructure; }
        }


        /// <summary>
        /// 2.12.2014 Vytvøení zásilky pøes DataExchange
        /// </summary>
        public void CreateDeliveringParcels(Order order, int parcelsCount)
        {
            // Reports success with the create wording. ReCreateDeliveringParcels sends the same
            // method and parameters but reports with the re-create wording.
            RunParcelsExchange(EnumExchangeMethod.CreateDeliveringParcels, CreateParcelsExchangeCompleted, order, parcelsCount);
        }

		/// <summary>
		/// 3.12.2014 Kontrola, zda existuje aspoò jedna služba po zásilky, která umí používat uvedný zpùsob dopravy
		/// </summary>
		internal bool IsAnyParcelServiceActive(DeliveryMethod deliveryMethod)
		{
			// A null delivery method counts as having no usable service.
			if (deliveryMethod == null)
				return false;

			// Loads the parcel services and keeps only the enabled ones, so a disabled service
			// never makes the answer true.
			ParcelServiceCollection parcelServices = new ParcelServiceCollection(_Infrastructure.BusinessCore, "ParcelServices");
			parcelServices.setBoolFilterCondition("IsEnabled", true);

			// Returns at the first enabled service that accepts the delivery method. An empty
			// collection, or no match, falls through to false.
			for (int i = 0; i < parcelServices.Count; i++)
			{
				ParcelService parcelService = parcelServices[i];

                if (parcelService.CanUseForDelivery(deliveryMethod))
                {
                    return true;
                }
			}

			return false;
		}


        /// <summary>
        /// Sends the parcel's UniqueID as the only ParcelUIDs entry, with no order UIDs.
        /// </summary>
        private void RunParcelsExchange(EnumExchangeMethod exchangeMethod, Action<ResultData> onCompleted, DeliveringParcel parcel)
        {
            RunParcelsExchange(exchangeMethod, onCompleted, null, new string[] { parcel.UniqueID }, null, null, null);
        }

        /// <summary>
        /// The GUID is wrapped in an array even when it is null, and it is sent as ParcelGUIDs next
        /// to the single order UID.
        /// </summary>
        private void RunParcelsExchange(EnumExchangeMethod exchangeMethod, Action<ResultData> onCompleted, Order order, string parcelGuid)
        {
            RunParcelsExchange(exchangeMethod, onCompleted, new string[] { order.UniqueID }, null, null, null, new string[] { parcelGuid });
        }

        /// <summary>
        /// Raised only when IsExchangeRunning actually changes value.
        /// </summary>
        public event EventHandler OnExchangeRunningStateChanged;
        /// <summary>
        /// Raised after a parcel create, re-create, cancel, delete or upload completes, once the
        /// cache has been cleared.
        /// </summary>
        public event EventHandler OnParcelsStateChanged;
        /// <summary>
        /// Raised after a parcel-set upload completes, once the cache has been cleared.
        /// </summary>
        public event EventHandler OnParcelSetsStateChanged;

        private bool _ExchangeRunning = false;

        /// <summary>
        /// The count travels as a one-element ParcelsCounts array next to the order UID; for
        /// example, a count of 3 is sent as [3].
        /// </summary>
        void RunParcelsExchange(EnumExchangeMethod exchangeMethod, Action<ResultData> onCompleted, Order order, int NewParcelsCount)
        {
            RunParcelsExchange(exchangeMethod, onCompleted, new string[] { order.UniqueID }, null, null, new int[] { NewParcelsCount }, null);
        }

        private void RunParcelsExchange(EnumExchangeMethod exchangeMethod, Action<ResultData> onCompleted, string parcelUid)
        {
            RunParcelsExchange(exchangeMethod, onCompleted, null, new string[] { parcelUid }, null, null, null);
        }

        /// <summary>
        /// Builds and starts one exchange run, turning each non-null array into a named action
        /// parameter. ParcelGUIDs is attached only together with OrderUIDs. ParcelUIDs is attached
        /// only when it holds at least one UID, so an empty parcel selection sends no parcel
        /// filter. The exchange control invokes onCompleted when the asynchronous action ends, and
        /// that handler must clear the running flag and dispose the window.
        /// </summary>
        private void RunParcelsExchange(EnumExchangeMethod exchangeMethod, Action<ResultData> onCompleted, string[] orderUids, string[] parcelUids, string[] parcelSetUids, int[] NewParcelsCounts, string[] parcelGuids)
        {
            // Creates a fresh window for every run, so action parameters from an earlier run are
            // not carried over.
            exchangeForm = new ExchangeForm();
            exchangeForm.ExchangeClientControl.OnCompletedAction += onCompleted.Invoke;

            exchangeForm.ExchangeClientControl.ExchangeMethod = exchangeMethod;
            // Forces incremental import mode for every delivering run.
            exchangeForm.ExchangeClientControl.ForcedImportType = EnumImportMode.Incremental;

            if (orderUids != null)
            {
                exchangeForm.ExchangeClientControl.Exchanger.UserData.ActionParams.Add("OrderUIDs", orderUids);

                if (parcelGuids != null)
                    exchangeForm.ExchangeClientControl.Exchanger.UserData.ActionParams.Add("ParcelGUIDs", parcelGuids);

            }

            if (parcelSetUids != null)
                exchangeForm.ExchangeClientControl.Exchanger.UserData.ActionParams.Add("ParcelSetUIDs", parcelSetUids);

            if (NewParcelsCounts != null)
                exchangeForm.ExchangeClientControl.Exchanger.UserData.ActionParams.Add("ParcelsCounts", NewParcelsCounts);


            exchangeForm.ExchangeClientControl.ExchangeType = "DELIVERING";
            // Encryption of the transfer follows the business core's data-encryption setting.
            exchangeForm.ExchangeClientControl.IsExchangeEncryption = Infrastructure.BusinessCore.IsDataEncrypted;

            if (parcelUids != null && parcelUids.Length > 0)
            {
                exchangeForm.ExchangeClientControl.Exchanger.UserData.ActionParams.Add("ParcelUIDs", parcelUids);
            }

            // The protocol is written to ExchangeProtocol.xml in the designer's local per-user
            // folder.
            exchangeForm.ExchangeClientControl.ProtocolPath = System.IO.Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.LocalUser, "ExchangeProtocol.xml");

            //cestu nastavit pouze pro potøeby ladìní, primárnì se naète z nastavení exchangeru
            exchangeForm.ExchangeClientControl.ExportXmlSchema = System.IO.Path.Combine(
                System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), @"..\ExchangeClient"),
                "delivering.xml");

            // The running flag is set before the window appears, so listeners see the exchange as
            // busy before it starts. RunActionAsync returns at once, and the result arrives later
            // through onCompleted.
            try
            {
                ExchangeInit();
                exchangeForm.Show();
                exchangeForm.BringToFront();
                exchangeForm.ExchangeClientControl.RunActionAsync();
            }
            catch (ERemoteExchangeRunning ex)
            {
                // Zjišen pøistup na server s pomocí InShopWeb pøes spuštìný exchanger lmeníme varování
                MessageBox.Show(ex.Message, InstanceInfo.Infrastructure.LanguageManager.GetString(ResultCode.errRemoteExchangeRunning), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On this exception no completion handler runs, so the running flag set by
                // ExchangeInit is cleared here and the form is disposed.
                IsExchangeRunning = false;
                DisposeExchangeForm();
            }
        }

        /// <summary>
        /// Sets the flag through the property so OnExchangeRunningStateChanged fires. The flag is
        /// cleared again by the completion handlers or by the ERemoteExchangeRunning catch.
        /// </summary>
        internal void ExchangeInit()
        {
            IsExchangeRunning = true;
        }

        /// <summary>
        /// Shuts down the exchange core and closes the window, ignoring any failure there. It then
        /// always disposes the window and sets the field to null, so a second call does nothing.
        /// </summary>
        private void DisposeExchangeForm()
        {
            if (exchangeForm != null)
            {
                try
                {
                    exchangeForm.ExchangeClientControl.DeInitCore("OrdersCodebookEdit.DisposeExchangeForm");
                    exchangeForm.Close();
                }
                catch
                { }
                finally
                {
                    exchangeForm.Dispose();
                    exchangeForm = null;
                }
            }
        }


        /// <summary>
        /// The setter compares before assigning, so setting the current value raises nothing. For
        /// example, going from false to true raises the event once, and setting true again raises
        /// nothing.
        /// </summary>
        public bool IsExchangeRunning
        {
            get
            {
                return _ExchangeRunning;
            }
            set
            {
                if (!(_ExchangeRunning == value))
                {
                    _ExchangeRunning = value;
                    if (OnExchangeRunningStateChanged != null)
                        OnExchangeRunningStateChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Adapts to the Action&lt;ResultData&gt; shape the exchange control expects. The bool only
        /// selects create or re-create wording.
        /// </summary>
        private void CreateParcelsExchangeCompleted(ResultData Args)
        {
            CreateParcelsExchangeCompleted(Args, false);
        }

        private void ReCreateParcelsExchangeCompleted(ResultData Args)
        {
            CreateParcelsExchangeCompleted(Args, true);
        }

        /// <summary>
        /// Clears the running flag first, then picks the message and icon from the finish state. It
        /// reads the protocol path while the window still exists, disposes the window, clears the
        /// cache and raises OnParcelsStateChanged before showing the modal message. Any exception,
        /// including one from a null exchangeForm at the protocol read, is logged, and then no
        /// message box appears.
        /// </summary>
        private void CreateParcelsExchangeCompleted(ResultData Args, bool countChanged)
        {
            try
            {
                string message = string.Empty;
                bool removeFile = false;
                IsExchangeRunning = false;
                MessageBoxIcon icon;

                // Every branch assigns icon, which the compiler requires before the MessageBox
                // call. finError shares its branch with default, so any state not listed is
                // reported with the error wording.
                switch (Args.Result)
                {
                    case EnumFinishState.finSuccess:
                        if (countChanged)
                            message = getText("msgDeliveringParcelsReCreateSucceeded");
                        else
                            message = getText("msgDeliveringParcelsCreateSucceeded");

                        icon = MessageBoxIcon.Asterisk;
                        break;

                    case EnumFinishState.finError:
                    default:
                        if (countChanged)
                            message = getText("msgDeliveringParcelsReCreateWithErrors");
                        else
                            message = getText("msgDeliveringParcelsCreateWithErrors");

                        removeFile = false;
                        icon = MessageBoxIcon.Error;
                        break;

                    // Cancellation uses the same wording for create and re-create.
                    case EnumFinishState.finCancelled:
                        message = getText("msgDeliveringParcelsCreateCancelled");
                        removeFile = false;
                        icon = MessageBoxIcon.Error;
                        break;

                    // For example, a failed re-create that carries an exception shows the
                    // re-create-failed text, a newline, and then the exception message.
                    case EnumFinishState.finGenericException:
                        string msg = "msgDeliveringParcelsCreateFailed";
                        if (countChanged)
                            msg = "msgDeliveringParcelsReCreateFailed";

                        if (Args.Error != null)
                        {
                            message = getText(msg) + "\n" + Args.Error.Message;
                            if (Args.Error is NullReferenceException)
                            {
                                //pøidám stack pro DEBUG
                                message += "\n\nStack: " + Args.Error.StackTrace.ToString();
                            }
                        }
                        else
                            message = getText(msg);

                        removeFile = false;
                        icon = MessageBoxIcon.Exclamation;
                        break;
                }

                string protocolPath = exchangeForm.ExchangeClientControl.Exchanger.UserData.ProtocolPath;
                DisposeExchangeForm();
                ParcelsStateChanged();

                MessageBox.Show(message, InstanceInfo.Infrastructure.LanguageManager.GetString(ResultCode.captionProtocol), MessageBoxButtons.OK, icon);
            }
            catch (Exception E)
            {
                ProtocolSender.Instance.LogException(E, InstanceInfo.Infrastructure);
            }
        }

        /// <summary>
        /// Follows the same steps as the create handler, with two differences. DisposeExchangeForm
        /// sits in a finally block, so the window is released even if building the message throws.
        /// The protocol path is read only while the window still exists. Serves both order-level
        /// cancellation and single-parcel deletion.
        /// </summary>
        private void CancelParcelsCompleted(ResultData Args)
        {
            try
            {
                string message = string.Empty;
                bool removeFile = false;
                IsExchangeRunning = false;
                MessageBoxIcon icon;

                try
                {

                    switch (Args.Result)
                    {
                        case EnumFinishState.finSuccess:
                            message = getText("msgDeliveringParcelsCancelledSuccessfully");
                            icon = MessageBoxIcon.Asterisk;
                            break;

                        case EnumFinishState.finError:
                        default:
                            message = getText("msgDeliveringParcelsCancelWithErrors");
                            removeFile = false;
                            icon = MessageBoxIcon.Error;
                            break;

                        case EnumFinishState.finCancelled:
                            message = getText("msgDeliveringParcelsCancelWasCancelled");
                            removeFile = false;
                            icon = MessageBoxIcon.Error;
                            break;

                        // Shows the cancel-failed text, followed by the exception message on a new
                        // line when one is present.
                        case EnumFinishState.finGenericException:
                            if (Args.Error != null)
                                message = getText("msgDeliveringParcelsCancelFailed") + "\n" + Args.Error.Message;
                            else
                                message = getText("msgDeliveringParcelsCancelFailed");

                            removeFile = false;
                            icon = MessageBoxIcon.Exclamation;
                            break;
                    }

                    if (exchangeForm != null)
                    {
                        string protocolPath = exchangeForm.ExchangeClientControl.Exchanger.UserData.ProtocolPath;
                    }
                }
                finally
                {
                    DisposeExchangeForm();
                }

                // Cache clearing and the event come after disposal and before the modal box, so
                // listeners can refresh while the user reads the result.
                ParcelsStateChanged();
                MessageBox.Show(message, getText("captionDeliveringParcelsCancel"), MessageBoxButtons.OK, icon);
            }
            catch (Exception E)
            {
                ProtocolSender.Instance.LogException(E, InstanceInfo.Infrastructure);
            }
        }

        /// <summary>
        /// Reports uploads started by UploadUpdatedParcel and UploadUpdatedParcels. It keeps the
        /// same flag, disposal and event order as the cancel handler.
        /// </summary>
        private void UploadParcelsCompleted(ResultData Args)
        {
            try
            {
                string message = string.Empty;
                bool removeFile = false;
                IsExchangeRunning = false;
                MessageBoxIcon icon;

                try
                {

                    switch (Args.Result)
                    {
                        case EnumFinishState.finSuccess:
                            message = getText("msgDeliveringParcelsUploadedSuccessfully");
                            icon = MessageBoxIcon.Asterisk;
                            break;

                        case EnumFinishState.finError:
                        default:
                            message = getText("msgDeliveringParcelsUploadFinishedWithErrors");
                            removeFile = false;
                            icon = MessageBoxIcon.Error;
                            break;

                        case EnumFinishState.finCancelled:
                            message = getText("msgDeliveringParcelsUploadCancelled");
                            removeFile = false;
                            icon = MessageBoxIcon.Error;
                            break;

                        case EnumFinishState.finGenericException:
                            if (Args.Error != null)
                                message = getText("msgDeliveringParcelsUploadFailed") + "\n" + Args.Error.Message;
                            else
                                message = getText("msgDeliveringParcelsUploadFailed");

                            removeFile = false;
                            icon = MessageBoxIcon.Exclamation;
                            break;
                    }

                    if (exchangeForm != null)
                    {
                        string protocolPath = exchangeForm.ExchangeClientControl.Exchanger.UserData.ProtocolPath;
                    }
                }
                finally
                {
                    DisposeExchangeForm();
                }

                ParcelsStateChanged();
                MessageBox.Show(message, getText("captionDeliveringParcelsUpload"), MessageBoxButtons.OK, icon);
            }
            catch (Exception E)
            {
                ProtocolSender.Instance.LogException(E, InstanceInfo.Infrastructure);
            }
        }

        /// <summary>
        /// Reports the parcel-set upload-and-order run. It differs from the parcel handlers only by
        /// raising OnParcelSetsStateChanged instead of OnParcelsStateChanged.
        /// </summary>
        private void UploadAndOrderParcelSetsCompleted(ResultData Args)
        {
            try
            {
                string message = string.Empty;
                bool removeFile = false;
                IsExchangeRunning = false;
                MessageBoxIcon icon;

                try
                {

                    switch (Args.Result)
                    {
                        case EnumFinishState.finSuccess:
                            message = getText("msgParcelSetsUploadedSuccessfully");
                            icon = MessageBoxIcon.Asterisk;
                            break;

                        case EnumFinishState.finError:
                        default:
                            message = getText("msgParcelSetsUploadFinishedWithErrors");
                            removeFile = false;
                            icon = MessageBoxIcon.Error;
                            break;

                        case EnumFinishState.finCancelled:
                            message = getText("msgParcelSetsUploadCancelled");
                            removeFile = false;
                            icon = MessageBoxIcon.Error;
                            break;

                        case EnumFinishState.finGenericException:
                            if (Args.Error != null)
                                message = getText("msgParcelSetsUploadFailed") + "\n" + Args.Error.Message;
                            else
                                message = getText("msgParcelSetsUploadFailed");

                            removeFile = false;
                            icon = MessageBoxIcon.Exclamation;
                            break;
                    }

                    if (exchangeForm != null)
                    {
                        string protocolPath = exchangeForm.ExchangeClientControl.Exchanger.UserData.ProtocolPath;
                    }
                }
                finally
                {
                    DisposeExchangeForm();
                }

                ParcelSetsStateChanged();
                MessageBox.Show(message, getText("captionDeliveringParcelSetsUpload"), MessageBoxButtons.OK, icon);
            }
            catch (Exception E)
            {
                ProtocolSender.Instance.LogException(E, InstanceInfo.Infrastructure);
            }
        }

        /// <summary>
        /// Looks keys up under the "ParcelServiceConnector." prefix; for example, "captionError" is
        /// read as "ParcelServiceConnector.captionError".
        /// </summary>
        private string getText(string key)
        {
            string result = InstanceInfo.Infrastructure.LanguageManager.GetString("ParcelServiceConnector." + key);

            return result;
        }

        /// <summary>
        /// 4.12.2014 Opìtovné odeslání zásilky pøes export zásilek
        /// </summary>
        internal void UploadUpdatedParcel(DeliveringParcel updatedParcel)
        {
            // Sends the single parcel UID as ParcelUIDs through the update method, and reports
            // through the upload wording.
            RunParcelsExchange(EnumExchangeMethod.UpdateDeliveringParcels, UploadParcelsCompleted, updatedParcel.UniqueID);
        }

        internal void CancelDeliveringParcelsForOrder(Order order)
        {
            // Passing null selects the order-and-GUID overload, so the order UID is sent with a
            // ParcelGUIDs array that holds one null entry.
            RunParcelsExchange(EnumExchangeMethod.CancelDeliveringParcels, CancelParcelsCompleted, order, null);
        }


        internal void CancelDeliveringParcelsForOrder(Order order, string parcelGuid)
        {
            // Limits cancellation of the order's parcels to the given GUID.
            RunParcelsExchange(EnumExchangeMethod.CancelDeliveringParcels, CancelParcelsCompleted, order, parcelGuid);
        }

        internal void CancelDeliveringParcel(DeliveringParcel parcel)
        {
            // Uses the delete method for one parcel but reports through the cancel wording.
            RunParcelsExchange(EnumExchangeMethod.DeleteDeliveringParcel, CancelParcelsCompleted, parcel);
        }

        /// <summary>
        /// 22.2.2015 Zrušení zásilek a vytvoøení nových dle zadaného poètu
        /// </summary>
        internal void ReCreateDeliveringParcels(Order order, int newCount)
        {
            // Runs the same exchange as CreateDeliveringParcels with the new count. Only the
            // completion wording differs, reporting that the parcels were re-created.
            RunParcelsExchange(EnumExchangeMethod.CreateDeliveringParcels, ReCreateParcelsExchangeCompleted, order, newCount);
        }

        /// <summary>
        /// Clears the whole cache before notifying, so subscribers that reload read fresh data.
        /// </summary>
        private void ParcelsStateChanged()
        {
            //Reset cache pøi zmìnì zasilek
            InstanceInfo.Infrastructure.CacheManager.ClearCache();

            if (OnParcelsStateChanged != null)
                OnParcelsStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Does the same as ParcelsStateChanged, but notifies parcel-set subscribers.
        /// </summary>
        private void ParcelSetsStateChanged()
        {
            //Reset cache pøi zmìnì zasilek
            InstanceInfo.Infrastructure.CacheManager.ClearCache();

            if (OnParcelSetsStateChanged != null)
                OnParcelSetsStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 26.2.2015 Zavolání odeslání zásilek s uvedeným seznamem zásilek
        /// </summary>
        internal void UploadUpdatedParcels(List<DeliveringParcel> SelectedParcels)
        {
            // The UIDs keep the list order. An empty list gives an empty array, which
            // RunParcelsExchange does not add as ParcelUIDs.
            string[] parcelUids = new string[SelectedParcels.Count];

            for (int i = 0; i < SelectedParcels.Count; i++)
            {
                parcelUids[i] = SelectedParcels[i].UniqueID;
            }

            RunParcelsExchange(EnumExchangeMethod.UpdateDeliveringParcels, UploadParcelsCompleted, null, parcelUids, null, null, null);
        }


        /// <summary>
        /// 3.3.2015 Export zásilek, napojení DIDI a následná objednávky pro zpùsoby dopravy s uvedeným seznamem sad zásilek
        /// </summary>
        internal void UploadAndOrderParcelSets(List<DeliveringParcelSet> SelectedParcelSets)
        {
            // An empty selection still sends ParcelSetUIDs, as an empty array, because the set
            // parameter is checked only for null.
            string[] parcelSetSetsUids = new string[SelectedParcelSets.Count];

            for (int i = 0; i < SelectedParcelSets.Count; i++)
            {
                parcelSetSetsUids[i] = SelectedParcelSets[i].UniqueID;
            }

            RunParcelsExchange(EnumExchangeMethod.RemoteOrderParcelSets, UploadAndOrderParcelSetsCompleted, null, null, parcelSetSetsUids, null, null);
        }

        internal void GetLabelsUrls(List<DeliveringParcel> parcels)
        {
            // Creates a new client on each call, so completion-handler subscriptions do not
            // accumulate across calls.
            DashBoardServices service = new DashBoardServices();
            service.Url = InstanceInfo.Infrastructure.ShopInfo.getWebServiceUrl("dashboardservices.asmx");
            // The cookie container keeps the session cookie from SimpleLogin for the later label
            // request on the same client.
            service.CookieContainer = new System.Net.CookieContainer();

            try
            {
                // Logs in synchronously with the shop's exchange credentials. A false result shows
                // the login error and skips the label request.
                var result = service.SimpleLogin(InstanceInfo.Infrastructure.ShopInfo.ExchangeUser,
                    InstanceInfo.Infrastructure.ShopInfo.ExchangePassword,
                    InstanceInfo.Infrastructure.ShopInfo.NestID);

                if (result.Result)
                {
                    string[] guids = new string[parcels.Count];

                    for (int i = 0; i < parcels.Count; i++)
                    {
                        guids[i] = parcels[i].UniqueID;
                    }

                    // The form receives the parcels and is passed as the user state of the
                    // asynchronous call, which is how the completion handler finds it again.
                    FormLabelsUrls frm = new FormLabelsUrls();
                    frm.Parcels = parcels;
                    frm.AfterPrint += frm_AfterPrint;

                    service.PARCEL_GetParcelsLabelsCompleted += service_PARCEL_GetParcelsLabelsCompleted;

                    // The request starts before ShowDialog blocks. The event-based asynchronous
                    // call raises its completion on the UI thread while the dialog's message loop
                    // runs, which fills the open form.
                    service.PARCEL_GetParcelsLabelsAsync(guids, frm);
                    frm.ShowDialog();
                }
                else
                {
                    string caption = getText("captionError");
                    string msg = getText("errCannotLoginToWebService");
                    StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try block, from the login to the closing of the
                // dialog, ends here with the connection error text and the exception message.
                string caption = getText("captionError");
                string msg = getText("errConnectingWithWebService") + "\n" + ex.Message;
                StandardHTMLDialog.Show(caption, msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-raised from the label form's AfterPrint, with this connector as the sender.
        /// </summary>
        public event EventHandler<ParcelsPrintEventArgs> AfterPrint;

        void frm_AfterPrint(object sender, ParcelsPrintEventArgs args)
        {
            if (AfterPrint != null)
                AfterPrint(this, args);
        }

        /// <summary>
        /// Ignores results for a form that is disposed, being disposed or already hidden, for
        /// example one the user closed before the labels arrived. Otherwise, a cancelled call
        /// closes the form, a transport error or a false result shows the error, and success shows
        /// the label URLs.
        /// </summary>
        void service_PARCEL_GetParcelsLabelsCompleted(object sender, PARCEL_GetParcelsLabelsCompletedEventArgs e)
        {
            FormLabelsUrls frm = e.UserState as FormLabelsUrls;

            if (frm.IsDisposed || frm.Disposing)
                return;

            if (!frm.Visible)
                return;

            if (e.Cancelled)
            {
                frm.Close();
                return;
            }

            // Transport errors are checked before e.Result is touched, because reading Result on a
            // failed asynchronous call throws.
            if (e.Error != null)
            {
                frm.ShowError(e.Error.Message);
                return;
            }

            if (!e.Result.Result)
            {
                frm.ShowError(e.Result.Error);
                return;
            }

            frm.ShowLabelsUrls(e.Result.LabelsUrls);
        }

        /// <summary>
        /// Returns true when Process.Start accepted either printing or, after a print failure,
        /// opening the file. Returns false when neither was started.
        /// </summary>
        public static bool PrintLabels(string url)
        {
            return printPDFWithAcrobat(url);
        }

        /// <summary>
        /// Tries a hidden start with the print verb first. A Win32Exception from that attempt falls
        /// back to starting the file without a verb. Other exceptions, and a failed fallback, are
        /// logged and give false.
        /// </summary>
        private static bool printPDFWithAcrobat(string fileName)
        {
            bool result;
            try
            {
                //Zde je problem v tom, pokud se Windows 7 z Win XP
                //nainstalovala pouze jazyková sada Èeština(CZ), pro  Acrobat Reader 9.3.2 EN
                //spadne ShowDocumentInShell(fileName, true) pro PRINT. Con. s vyjímkou
                //CreateProcess4: Element not found
                ShowDocumentInShell(fileName, true);
                result = true;
                return result;
            }
            catch (Win32Exception)
            {
                //Podívat se na bázi znalostí M$
                //http://support.microsoft.com/kb/555427
                bool isAdministrator = true;
                if (isAdministrator)
                {
                    //Tisk se nezdaøil, pokusíme se tedy pøímo zobrazit dokument
                    try
                    {
                        ShowDocumentInShell(fileName, false);
                        result = true;
                        return result;
                    }
                    catch (Exception exPrint)
                    {
                        ProtocolSender.Instance.LogException(exPrint, InstanceInfo.Infrastructure);
                    }
                }
            }
            catch (Exception ex)
            {
                ProtocolSender.Instance.LogException(ex, InstanceInfo.Infrastructure);
            }
            result = false;
            return result;
        }

        /// <summary>
        /// Starts the file through Process.Start, adding the print verb when forPrint is set.
        /// Disposing the Process releases only its handle, so the started application keeps
        /// running.
        /// </summary>
        private static void ShowDocumentInShell(string fileName, bool forPrint)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = fileName;
            // Only printing uses a hidden, windowless start; opening the file for viewing keeps
            // the default window settings.
            if (forPrint)
            {
                psi.CreateNoWindow = true;
                psi.Verb = "print";
                psi.WindowStyle = ProcessWindowStyle.Hidden;
            }
            using (Process P = new Process())
            {
                P.StartInfo = psi;
                P.Start();
            }
        }
    }
}
