/*
 * Declares the WCF contract for Utente records, looked up by identifier or username, plus
 * host-level operations: remote backup and restore for an IDSTUDIO, service information, and an
 * update call that uploads two files as byte arrays.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;
using System.ServiceProcess;
using System.Configuration.Install;


namespace LizardWorkstationServer.Servizi {
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServiceUtente {
        [OperationContract]
        string Test();
        [OperationContract]
        Utente Leggi1(int IDUTENTE);
        [OperationContract]
        Utente LeggiUltimoUtente();
        [OperationContract]
        Utente LeggiCercaUsername(string username);
        [OperationContract]
        List<Utente> LeggiTutto();
        [OperationContract]
        int LeggiTuttoCount();

        [OperationContract]
        bool UpdateUltimoAccesso(Utente o);

        [OperationContract]
        bool Update(Utente o);
        [OperationContract]
        bool Insert(Utente o);
        [OperationContract]
        bool Delete(Utente o);
        [OperationContract]
        bool EseguiBackupRemoto(int IDSTUDIO, string PK, string psw_zipfile_chiaro);
        [OperationContract]
        int RipristinaBackupRemoto(int IDSTUDIO, string PK, string psw_zipfile_chiaro);
        [OperationContract]
        HostServiziInfo GetInfoServizio(bool GetDettagliClient);
        /// <summary>
        /// Both files travel inside one message as byte arrays, so their combined size must fit
        /// within the binding's message-size and array-length quotas.
        /// </summary>
        [OperationContract]
        bool EseguiAggiornamento(string pw, string ludNomeFile, string luwsNomeFile, byte[] ludFile, byte[] luwsFile);
    }
}
