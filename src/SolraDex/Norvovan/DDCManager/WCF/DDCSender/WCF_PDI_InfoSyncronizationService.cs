/*
 * Handles user-data synchronisation requests whose job metadata is ISyncroData, sending up to five
 * entities to a remote WCF file-transfer service and storing the remote IDs it returns. These are
 * the distribution network, reseller, producer, delegator and user/group. The single instance from
 * Current subscribes in RegisterService to the request event and the configuration-change event.
 * It caches one digest-authentication result in a field shared by every request, and clears that
 * field when the configuration changes. A request authenticates only if no result is cached, then
 * runs the five entity steps in a fixed order through SafeExecuteObjectSync. If any step throws,
 * the job fails through JobErrorEvent; otherwise DDCSentCompletedEvent is raised.
 */
using System;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer;
using CreateReteDistribuzioneInputDC = SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC;
using UserAuthenticationClient = SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.UserAuthenticationClient;

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender
{
	/// <summary>
	/// Worker with a private constructor, so callers reach it only through Current and then call
	/// RegisterService to start receiving requests.
	/// </summary>
	public class WCF_PDI_InfoSyncronizationService : WorkerBase
	{
		public const string OBJECT_ALREADY_EXIST_EXCEPTION_CODE = "213";
		/// <summary>
		/// Cached digest-authentication result: null means the next request must authenticate
		/// first. It is set by AutenticateKnosCSService, reset by OnConfigurationChangedEvent, and
		/// its SecurityToken goes into the identity sent with every create call.
		/// </summary>
		private FepaCscSyncro.UserAuthetication.AuthenticationOutputDC digestAuthDC;

		/// <summary>
		/// Event names written into the job history; SEND_COMPLETED labels both the start entry and
		/// the success entry of a synchronisation.
		/// </summary>
		public static class Events
		{
			public static string SEND_REQUEST_ERROR;
			public static string SEND_COMPLETED;
		}


		/// <summary>
		/// Shared lock that serialises the first creation of the singleton.
		/// </summary>
		private static readonly Object lockObject = new Object();

		private static WCF_PDI_InfoSyncronizationService _current = null;
		/// <summary>
		/// Double-checked lazy creation: the inner null check makes two threads that both see null
		/// before taking the lock build only one instance.
		/// </summary>
		public static WCF_PDI_InfoSyncronizationService Current
		{
			get
			{
				if (_current == null)
				{
					lock (lockObject)
					{
						if (_current == null)
						{
							_current = new WCF_PDI_InfoSyncronizationService();
						}
					}
				}
				return _current;
			}
		}

		private WCF_PDI_InfoSyncronizationService()
			: base("WCF_DDC_InfoSyncronizationService")
		{
		}

		/// <summary>
		/// Base registration runs first, then the two subscriptions that drive this worker: sync
		/// requests and configuration changes.
		/// </summary>
		public override void RegisterService()
		{
			base.RegisterService();
			PDIUserDataInfoSyncroRequestEvent.SubScribeEvent(OnPDIUserDataInfoSyncroRequestEvent);
			ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
		}

		/// <summary>
		/// Dropping the cached token makes the next request authenticate again, so changed
		/// credentials or endpoints apply from then on.
		/// </summary>
		private void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
		{
			digestAuthDC = null;
		}

		private void OnPDIUserDataInfoSyncroRequestEvent(PDIUserDataInfoSyncroArg obj)
		{
			// Wrong metadata is thrown rather than recorded in the job history, so the exception
			// goes back to whoever raised the event and the job is neither re-enqueued nor marked
			// in error here.
			if (!(obj.JobUnit.Metadata is KnownSchemas.Interfaces.ISyncroData))
			{
				throw new Exception(string.Format("E' stato sollecitato il servizio {0} con un metadato non valido per questo servizio", SERVICE_NAME, obj.JobUnit.Metadata));
			}

			// Authentication runs only when no token is cached. A false result comes from blank
			// credentials or a null ticket, and then the job is put back in the queue with nothing
			// sent. Exceptions from authentication are rethrown by that method and leave this
			// handler.
			if (digestAuthDC == null && !AutenticateKnosCSService())
			{
				JobReEnqueueRequestEvent.RaiseEvent(obj.JobUnit);
				return;
			}

			KnownSchemas.Interfaces.ISyncroData dataToSync = (KnownSchemas.Interfaces.ISyncroData)obj.JobUnit.Metadata;

			JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED, string.Format("Avvio sincronizzazione utente. Pdi sorgente : {0}", obj.JobUnit.JobIdentifier.Id));

			FepaCscSyncro.FileTransfer.FileTransferClient syncroService = null;
			LogService.Current.Info("Creazione FileTransferClient(httpEndpoint_CSCIFileTransfer_Syncro)");
			// The endpoint binding and address come from configuration under this key; a new
			// client is built for each request.
			EndPointInfo endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_CSCIFileTransfer_Syncro");

			syncroService = new FileTransferClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress());

			// The operation-context scope ties OperationContext.Current to this client's channel
			// for the calls made inside the using block.
			using (new OperationContextScope(syncroService.InnerChannel))
			{
				System.ServiceModel.Channels.MessageHeader.CreateHeader("Language", "KnosFEPAServices", "en");

				try
				{
					// One identity, built from the configured user name and the cached token, is
					// reused for all five create calls.
					FepaCscSyncro.FileTransfer.UserIdentityInputDC uiidc = new FepaCscSyncro.FileTransfer.UserIdentityInputDC
					{
						Username = KnosServiceConfiguration.Current.ServerCSUserName,
						SecurityToken = this.digestAuthDC.UserIdentity.SecurityToken
					};

					// Network step. The message is built only when the entity is present and has
					// no Cs_IdObject yet; one that already has a remote id is logged as already
					// done. The serialized contract is written to history before the call, so a
					// failed send still leaves its payload. The returned IdObject is stored back
					// with SetNewReteId.
					SafeExecuteObjectSync(obj.JobUnit, "creazione rete distribuzione", () =>
					{
						if (dataToSync.SyncRete != null && !dataToSync.SyncRete.Cs_IdObject.HasValue)
						{
							FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC crdi = CreateReteDistribuzioneMessage(dataToSync);
							if (crdi != null)
							{
								JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "DATACONTRACT",

									string.Format("DataContractInviato:   \r\n####################\r\n{0}\r\n####################\r\n", DatacontractSerializerHelper.SerializeObject(crdi)));

								FepaCscSyncro.FileTransfer.CreateSubjectOutputDC crdo = syncroService.CreateReteDistribuzione(uiidc, crdi);
								dataToSync.SetNewReteId(crdo.IdObject);
							}
						}
						else
						{
							JobHistoryService.Current.AppendEventToJobHistory(false, false, obj.JobUnit, SERVICE_NAME, "SYNC_OBJECT_ALREADY_DONE", "creazione rete distribuzione non necessaria, l'oggetto orgine è già stato sincronizzato");
						}
					});

					// Reseller step, same pattern as the network step; its result is stored with
					// SetNewRivenditoreId.
					SafeExecuteObjectSync(obj.JobUnit, "creazione rivenditore", () =>
					{
						if (dataToSync.SyncRivenditore != null && !dataToSync.SyncRivenditore.Cs_IdObject.HasValue)
						{
							FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC crdi = CreateRivenditoreMessage(dataToSync);

							if (crdi != null)
							{
								JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "DATACONTRACT",
										string.Format("DataContractInviato:   \r\n####################\r\n{0}\r\n####################\r\n", DatacontractSerializerHelper.SerializeObject(crdi)));

								FepaCscSyncro.FileTransfer.CreateSubjectOutputDC crdo = syncroService.CreateRivenditore(uiidc, crdi);
								dataToSync.SetNewRivenditoreId(crdo.IdObject);
							}
						}
						else
						{
							JobHistoryService.Current.AppendEventToJobHistory(false, false, obj.JobUnit, SERVICE_NAME, "SYNC_OBJECT_ALREADY_DONE", "creazione rivenditore non necessaria, l'oggetto orgine è già stato sincronizzato");
						}
					});

					// Producer step, same pattern; its result is stored with SetNewProduttoreId.
					SafeExecuteObjectSync(obj.JobUnit, "creazione produttore", () =>
					{
						if (dataToSync.SyncProduttore != null && !dataToSync.SyncProduttore.Cs_IdObject.HasValue)
						{
							FepaCscSyncro.FileTransfer.CreateProduttoreInputDC crdi = CreateProduttoreMessage(dataToSync);
							if (crdi != null)
							{
								JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "DATACONTRACT",
										string.Format("DataContractInviato:   \r\n####################\r\n{0}\r\n####################\r\n", DatacontractSerializerHelper.SerializeObject(crdi)));

								FepaCscSyncro.FileTransfer.CreateSubjectOutputDC crdo = syncroService.CreateProduttore(uiidc, crdi);
								dataToSync.SetNewProduttoreId(crdo.IdObject);
							}
						}
						else
						{
							JobHistoryService.Current.AppendEventToJobHistory(false, false, obj.JobUnit, SERVICE_NAME, "SYNC_OBJECT_ALREADY_DONE", "creazione produttore non necessaria, l'oggetto orgine è già stato sincronizzato");
						}
					});

					// Delegator step, same pattern; its result is stored with SetNewDeleganteId.
					SafeExecuteObjectSync(obj.JobUnit, "creazione delegante", () =>
					{
						if (dataToSync.SyncDelegante != null && !dataToSync.SyncDelegante.Cs_IdObject.HasValue)
						{
							FepaCscSyncro.FileTransfer.CreateDeleganteInputDC crdi = CreateDeleganteMessage(dataToSync);
							if (crdi != null)
							{
								JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "DATACONTRACT",
										string.Format("DataContractInviato:   \r\n####################\r\n{0}\r\n####################\r\n", DatacontractSerializerHelper.SerializeObject(crdi)));

								FepaCscSyncro.FileTransfer.CreateSubjectOutputDC crdo = syncroService.CreateDelegante(uiidc, crdi);
								dataToSync.SetNewDeleganteId(crdo.IdObject);
							}
						}
						else
						{
							JobHistoryService.Current.AppendEventToJobHistory(false, false, obj.JobUnit, SERVICE_NAME, "SYNC_OBJECT_ALREADY_DONE", "creazione delegante non necessaria, l'oggetto orgine è già stato sincronizzato");
						}
					});

					// User/group step, run last and built by CreateUserGroupMessage; its result is
					// stored with SetnewUserId.
					SafeExecuteObjectSync(obj.JobUnit, "creazione utente / gruppo", () =>
					{
						if (dataToSync.SyncUtenteGruppo != null && !dataToSync.SyncUtenteGruppo.Cs_IdObject.HasValue)
						{
							FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC crdi = CreateUserGroupMessage(dataToSync);
							if (crdi != null)
							{
								JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "DATACONTRACT",
										string.Format("DataContractInviato:   \r\n####################\r\n{0}\r\n####################\r\n", DatacontractSerializerHelper.SerializeObject(crdi)));

								FepaCscSyncro.FileTransfer.CreateSubjectOutputDC crdo = syncroService.CreateSchedaUtente(uiidc, crdi);
								dataToSync.SetnewUserId(crdo.IdObject);
							}
						}
						else
						{
							JobHistoryService.Current.AppendEventToJobHistory(false, false, obj.JobUnit, SERVICE_NAME, "SYNC_OBJECT_ALREADY_DONE", "creazione utente / gruppo non necessaria, l'oggetto orgine è già stato sincronizzato");
						}
					});

					// Reached only when all five steps returned without throwing, including steps
					// that were skipped because the entity was absent or already synchronised.
					JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED,

						string.Format("Sincronizzazione completata con successo Id:{0}.", obj.JobUnit.JobIdentifier.Id));

					// Success notification; the error path raises JobErrorEvent instead, so each
					// request ends in exactly one of the two.
					Common.Events.DDCSentCompletedEvent.RaiseEvent(new DDCSentCompletedArg(obj.JobUnit));
				}
				catch (System.ServiceModel.FaultException fe)
				{
					JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "  ", fe);
					JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
				}
				catch (Exception e)
				{
					JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, " ", e);
					JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
				}
			}

			// The client is closed after the context scope is disposed. Close can throw on a
			// faulted channel, and Abort then releases it.
			try { syncroService.Close(); }
			catch (Exception) { syncroService.Abort(); }
		}

		/// <summary>
		/// Builds the user/group message. The caller has already checked that SyncUtenteGruppo is
		/// not null. A missing IdUtente is sent as 0, and IsMasterUser is true for any non-zero
		/// UtenteMaster, such as 1 or -1. Producer, network and reseller destination IDs are copied
		/// only when those entities are present.
		/// </summary>
		private FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC CreateUserGroupMessage(ISyncroData dataToSync)
		{
			FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC userData = new FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC
			{
				Cognome = dataToSync.SyncUtenteGruppo.Cognome,
				Email = dataToSync.SyncUtenteGruppo.EMail,
				EmailPEC = dataToSync.SyncUtenteGruppo.EMailPEC,
				IdDestinazione = dataToSync.SyncUtenteGruppo.IdDestinazioneUtente,
				IdProvenienza = dataToSync.SyncUtenteGruppo.IdProvenienzaUtente,
				IdUtente = dataToSync.SyncUtenteGruppo.IdUtente.HasValue ? dataToSync.SyncUtenteGruppo.IdUtente.Value : 0,
				IsMasterUser = dataToSync.SyncUtenteGruppo.UtenteMaster != 0,
				Nome = dataToSync.SyncUtenteGruppo.Nome,
				Note = dataToSync.SyncUtenteGruppo.Note,
				OverwriteData = false,
				Provenienza = dataToSync.SourceSiteId,
				SecuritySubjectPswd = dataToSync.SyncUtenteGruppo.Security_Subject_Pswd,
				Telefono = dataToSync.SyncUtenteGruppo.Telefono,
				Title = dataToSync.SyncUtenteGruppo.Title,
				Username = dataToSync.SyncUtenteGruppo.UserName
			};
			if (dataToSync.SyncProduttore != null)
			{
				userData.IdDestinazioneProduttore = dataToSync.SyncProduttore.IdDestinazioneProduttore;
			}
			if (dataToSync.SyncRete != null)
			{
				userData.IdDestinazioneRete = dataToSync.SyncRete.IdDestinazioneRete;
			}
			if (dataToSync.SyncRivenditore != null)
			{
				userData.IdDestinazioneRivenditore = dataToSync.SyncRivenditore.IdDestinazioneRivenditore;
			}

			return userData;
		}

		/// <summary>
		/// Runs one entity step between START_SYNC_OBJECT and END_SYNC_OBJECT history entries. On
		/// failure it records the error under contextMessage and throws again. That stops the
		/// remaining steps and sends control to the catch blocks in the request handler. A
		/// FaultException is rethrown as a new Exception that wraps the fault's InnerException.
		/// </summary>
		private void SafeExecuteObjectSync(JobUnit workingjob, string contextMessage, Action syncMethod)
		{
			try
			{
				JobHistoryService.Current.AppendEventToJobHistory(false, false, workingjob, SERVICE_NAME, "START_SYNC_OBJECT", contextMessage);

				syncMethod();

				JobHistoryService.Current.AppendEventToJobHistory(false, false, workingjob, SERVICE_NAME, "END_SYNC_OBJECT", contextMessage);
			}
			catch (System.ServiceModel.FaultException fe)
			{
				JobHistoryService.Current.AppendEventToJobHistory(workingjob, SERVICE_NAME, contextMessage, fe);
				throw new Exception("Eccezione durante la sincronizzazione di un oggetto", fe.InnerException);
			}
			catch (Exception e)
			{
				JobHistoryService.Current.AppendEventToJobHistory(workingjob, SERVICE_NAME, contextMessage, e);
				throw e;
			}
		}

		/// <summary>
		/// Builds the producer message, or returns null when there is no producer, and the caller
		/// then skips the send. Provincia is normalised by CheckEmptyString, and Titolo, Nome and
		/// Cognome are sent as null. Network and reseller destination IDs are copied when present.
		/// </summary>
		private static FepaCscSyncro.FileTransfer.CreateProduttoreInputDC CreateProduttoreMessage(ISyncroData dataToSync)
		{
			if (dataToSync.SyncProduttore == null)
			{
				return null;
			}

			FepaCscSyncro.FileTransfer.CreateProduttoreInputDC produttoreData = new FepaCscSyncro.FileTransfer.CreateProduttoreInputDC
			{
				OverwriteData = false,
				Provenienza = dataToSync.SourceSiteId,
				CodiceFiscale = dataToSync.SyncProduttore.Produttore_CodiceFiscale,
				Denominazione = dataToSync.SyncProduttore.Produttore_Denominazione,
				Email = dataToSync.SyncProduttore.Produttore_EMail,
				EmailPEC = dataToSync.SyncProduttore.Produttore_EMailPEC,
				Fax = dataToSync.SyncProduttore.Produttore_Fax,
				IdPaese = dataToSync.SyncProduttore.Produttore_IdPaese,
				IdProvenienza = dataToSync.SyncProduttore.IdProvenienzaProduttore,
				Indirizzo = dataToSync.SyncProduttore.Produttore_Indirizzo,
				Localita = dataToSync.SyncProduttore.Produttore_Localita,
				Note = dataToSync.SyncProduttore.Produttore_Note,
				PartitaIVA = dataToSync.SyncProduttore.Produttore_PartitaIVA,
				Provincia = CheckEmptyString(dataToSync.SyncProduttore.Produttore_Provincia),
				Telefono = dataToSync.SyncProduttore.Produttore_Telefono,
				Title = dataToSync.SyncProduttore.Title,
				CAP = dataToSync.SyncProduttore.Produttore_CAP,
				Titolo = null,
				Nome = null,
				Cognome = null
			};
			if (dataToSync.SyncRete != null)
			{
				produttoreData.IdDestinazioneRete = dataToSync.SyncRete.IdDestinazioneRete;
			}
			if (dataToSync.SyncRivenditore != null)
			{
				produttoreData.IdDestinazioneRivenditore = dataToSync.SyncRivenditore.IdDestinazioneRivenditore;
			}

			return produttoreData;
		}

		/// <summary>
		/// Turns null, empty or whitespace-only text into null; for example "  " becomes null and
		/// "MI" is returned unchanged.
		/// </summary>
		private static string CheckEmptyString(string p)
		{
			if (string.IsNullOrWhiteSpace(p))
			{
				return null;
			}

			return p;
		}

		/// <summary>
		/// Builds the delegator message, or null when absent. Unlike the producer, it carries the
		/// delegator's own Titolo, Nome, Cognome and IdDestinazione, and it copies producer,
		/// network and reseller destination IDs when those entities exist.
		/// </summary>
		private static FepaCscSyncro.FileTransfer.CreateDeleganteInputDC CreateDeleganteMessage(ISyncroData dataToSync)
		{
			if (dataToSync.SyncDelegante == null)
			{
				return null;
			}

			FepaCscSyncro.FileTransfer.CreateDeleganteInputDC deleganteData = new FepaCscSyncro.FileTransfer.CreateDeleganteInputDC
			{
				OverwriteData = false,
				Provenienza = dataToSync.SourceSiteId,
				CodiceFiscale = dataToSync.SyncDelegante.Delegante_CodiceFiscale,
				Denominazione = dataToSync.SyncDelegante.Delegante_Denominazione,
				Email = dataToSync.SyncDelegante.Delegante_EMail,
				EmailPEC = dataToSync.SyncDelegante.Delegante_EMailPEC,
				Fax = dataToSync.SyncDelegante.Delegante_Fax,
				IdPaese = dataToSync.SyncDelegante.Delegante_IdPaese,
				IdProvenienza = dataToSync.SyncDelegante.IdProvenienzaDelegante,
				Indirizzo = dataToSync.SyncDelegante.Delegante_Indirizzo,
				Localita = dataToSync.SyncDelegante.Delegante_Localita,
				Note = dataToSync.SyncDelegante.Delegante_Note,
				PartitaIVA = dataToSync.SyncDelegante.Delegante_PartitaIVA,
				Provincia = CheckEmptyString(dataToSync.SyncDelegante.Delegante_Provincia),
				Telefono = dataToSync.SyncDelegante.Delegante_Telefono,
				Title = dataToSync.SyncDelegante.Title,
				CAP = dataToSync.SyncDelegante.Delegante_CAP,
				Titolo = dataToSync.SyncDelegante.Delegante_Titolo,
				Nome = dataToSync.SyncDelegante.Delegante_Nome,
				Cognome = dataToSync.SyncDelegante.Delegante_Cognome,
				IdDestinazione = dataToSync.SyncDelegante.IdDestinazioneDelegante
			};
			if (dataToSync.SyncProduttore != null)
			{
				deleganteData.IdDestinazioneProduttore = dataToSync.SyncProduttore.IdDestinazioneProduttore;
			}
			if (dataToSync.SyncRete != null)
			{
				deleganteData.IdDestinazioneRete = dataToSync.SyncRete.IdDestinazioneRete;
			}
			if (dataToSync.SyncRivenditore != null)
			{
				deleganteData.IdDestinazioneRivenditore = dataToSync.SyncRivenditore.IdDestinazioneRivenditore;
			}

			return deleganteData;
		}

		/// <summary>
		/// Builds the reseller message, or null when absent. Titolo is sent as an empty string
		/// rather than null, and only the network's destination id is copied from another entity.
		/// </summary>
		private static FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC CreateRivenditoreMessage(ISyncroData dataToSync)
		{
			if (dataToSync.SyncRivenditore == null)
			{
				return null;
			}

			FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC rivenditoreData = new FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC
			{
				OverwriteData = false,

				Provenienza = dataToSync.SourceSiteId,
				CodiceFiscale = dataToSync.SyncRivenditore.Rivenditore_CodiceFiscale,
				Denominazione = dataToSync.SyncRivenditore.Rivenditore_Denominazione,
				Email = dataToSync.SyncRivenditore.Rivenditore_EMail,
				EmailPEC = dataToSync.SyncRivenditore.Rivenditore_EMailPEC,
				Fax = dataToSync.SyncRivenditore.Rivenditore_Fax,
				IdPaese = dataToSync.SyncRivenditore.Rivenditore_IdPaese,
				IdProvenienza = dataToSync.SyncRivenditore.IdProvenienzaRivenditore,
				Indirizzo = dataToSync.SyncRivenditore.Rivenditore_Indirizzo,
				Localita = dataToSync.SyncRivenditore.Rivenditore_Localita,
				Note = dataToSync.SyncRivenditore.Rivenditore_Note,
				PartitaIVA = dataToSync.SyncRivenditore.Rivenditore_PartitaIVA,
				Provincia = CheckEmptyString(dataToSync.SyncRivenditore.Rivenditore_Provincia),
				Telefono = dataToSync.SyncRivenditore.Rivenditore_Telefono,
				Title = dataToSync.SyncRivenditore.Title,
				CAP = dataToSync.SyncRivenditore.Rivenditore_CAP,
				Titolo = "",
				IdDestinazione = dataToSync.SyncRivenditore.IdDestinazioneRivenditore
			};

			if (dataToSync.SyncRete != null)
			{
				rivenditoreData.IdDestinazioneRete = dataToSync.SyncRete.IdDestinazioneRete;
			}

			return rivenditoreData;

		}

		/// <summary>
		/// Builds the network message, or null when absent. It copies no destination IDs from the
		/// other entities, only its own IdDestinazioneRete.
		/// </summary>
		private static FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC CreateReteDistribuzioneMessage(ISyncroData dataToSync)
		{
			if (dataToSync.SyncRete == null)
			{
				return null;
			}

			return new FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC
			{
				OverwriteData = false,
				Provenienza = dataToSync.SourceSiteId,
				CodiceFiscale = dataToSync.SyncRete.Rete_CodiceFiscale,
				Denominazione = dataToSync.SyncRete.Rete_Denominazione,
				Email = dataToSync.SyncRete.Rete_EMail,
				EmailPEC = dataToSync.SyncRete.Rete_EMailPEC,
				Fax = dataToSync.SyncRete.Rete_Fax,
				IdPaese = dataToSync.SyncRete.Rete_IdPaese,
				IdProvenienza = dataToSync.SyncRete.IdProvenienzaRete,
				Indirizzo = dataToSync.SyncRete.Rete_Indirizzo,
				Localita = dataToSync.SyncRete.Rete_Localita,
				Note = dataToSync.SyncRete.Rete_Note,
				PartitaIVA = dataToSync.SyncRete.Rete_PartitaIVA,
				Provincia = CheckEmptyString(dataToSync.SyncRete.Rete_Provincia),
				Telefono = dataToSync.SyncRete.Rete_Telefono,
				Title = dataToSync.SyncRete.Title,
				CAP = dataToSync.SyncRete.Rete_CAP,
				Titolo = "",
				IdDestinazione = dataToSync.SyncRete.IdDestinazioneRete
			};
		}

		/// <summary>
		/// Reads the user name and password from the service configuration and delegates to the
		/// two-argument overload.
		/// </summary>
		public bool AutenticateKnosCSService()
		{
			string username = KnosServiceConfiguration.Current.ServerCSUserName;
			string password = KnosServiceConfiguration.Current.ServerCSPassword;
			return AutenticateKnosCSService(username, password);
		}

		/// <summary>
		/// Ticket-then-digest login. Blank credentials return false without a network call, and a
		/// null ticket also returns false. Otherwise the digest result is stored in digestAuthDC
		/// and true is returned. Any exception is logged and thrown again, so callers see failures
		/// rather than false.
		/// </summary>
		public bool AutenticateKnosCSService(string username, string password)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
				{
					return false;
				}

				LogService.Current.Info("Creazione FileTransferClient(httpEndpoint_CSCIUserAuthentication_Syncro)");
				EndPointInfo endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_CSCIUserAuthentication_Syncro");
				// The authentication client is disposed at the end of the using block, after both
				// calls.
				using (UserAuthenticationClient userAuthenticationClient = new UserAuthenticationClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress()))
				{
					LogService.Current.Debug("Prova GetTicket per autenticazione digest");
					FepaCscSyncro.UserAuthetication.TicketOutputDC userTicket = userAuthenticationClient.GetTicket(new FepaCscSyncro.UserAuthetication.BaseUserIdentityInputDC { Username = username });

					// This check only chooses what to log; whether the method goes on depends on
					// the null test below.
					if (userTicket != null && userTicket.ServiceInfo != null)
					{
						LogService.Current.Debug(string.Format("Il servizio ha ritornato i valori ServiceInfo.Version: {0} - Ticket: {1}",
							userTicket.ServiceInfo.ServiceVersion, userTicket.Ticket));
					}
					else
					{
						LogService.Current.Debug(string.Format("Il servizio non ha ritornato valori validi "));
					}

					if (userTicket == null)
					{
						return false;
					}

					// The digest hashes the lower-cased user name, the client IP returned with the
					// ticket, the upper-cased hash of the lower-cased user name plus password, and
					// the ticket. For user "Ab" and password "Xy", the inner hash is of "abxy" and
					// the outer input starts with "ab". Changing the casing or order of any part
					// gives a different digest.
					string UPperSHA1Password = HashCodeHelper.CalculateSHA1(username.ToLower() + password.ToLower());
					string digest = HashCodeHelper.CalculateSHA1(username.ToLower() + userTicket.ClientIPAddress + UPperSHA1Password.ToUpper() + userTicket.Ticket);

					LogService.Current.Debug("Prova Digest authentication. Username: {0} - Ticket: {1}", username, userTicket.Ticket);

					// The result replaces any earlier cached token and is read by the next
					// requests through SecurityToken.
					this.digestAuthDC = userAuthenticationClient.DigestAuthentication(new FepaCscSyncro.UserAuthetication.DigestAuthenticationInputDC
					{
						Digest = digest,
						Ticket = userTicket.Ticket,
						UserName = username
					});

					LogService.Current.Debug("Il servizio ha ritornato i valori ServiceInfo.Version: {0}",
						digestAuthDC.ServiceInfo.ServiceVersion);
				}
				return true;
			}
			catch (Exception ex)
			{
				LogService.Current.Error("Errore durante l'autenticazione del servizio", ex);
				throw ex;
			}
		}
	}
}
