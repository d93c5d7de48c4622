/*
 * Declares the WCF contract through which clients read, search, count, insert, update and delete
 * Paziente records, and run ExecuteVACUUM. Every method carries OperationContract, so each one is
 * a remote operation whose arguments and results cross the wire and must be serializable by WCF.
 * Several operations also take an IDUTENTE or Canale argument alongside the record key or search
 * text.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi {
    /// <summary>
    /// The contract namespace is part of every operation's message action, so changing it breaks
    /// any client generated against the current value.
    /// </summary>
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServicePaziente {
        [OperationContract]
        string Test();
        [OperationContract]
        Paziente LeggiUltimoPaziente();
        /// <summary>
        /// WCF needs operation names to be unique within a contract, which is why variants taking
        /// extra arguments carry numeric suffixes instead of overloading one name; renaming any of
        /// them changes its name on the wire.
        /// </summary>
        [OperationContract]
        Paziente LeggiUltimoPaziente1(int IDUTENTE);
        [OperationContract]
        Paziente LeggiCognomeNome(int IDUTENTE, string cognome, string nome, DateTime DataNascita);
        [OperationContract]
        List<Paziente> LeggiCercaCognome(string cognome);
        [OperationContract]
        List<Paziente> LeggiCercaCognome1(int IDUTENTE, string cognome);
        [OperationContract]
        List<Paziente> LeggiCercaCognome2(int IDUTENTE, string cognome, int Canale);
        /// <summary>
        /// The integer list is serialized in full with each call, so a long list adds directly to
        /// the request size and counts against the binding's quotas.
        /// </summary>
        [OperationContract]
        List<Paziente> LeggiCercaCognome3(int IDUTENTE, string cognome, int Canale, List<int> ListaPazientiIN);
        [OperationContract]
        List<Paziente> LeggiCercaCognome4(int IDUTENTE, string cognomeDa, string cognomeA);
        [OperationContract]
        Paziente Leggi1(int IDPAZIENTE);
        [OperationContract]
        Paziente Leggi11(int IDUTENTE, int IDPAZIENTE);
        [OperationContract]
        Paziente Leggi12(int IDUTENTE, int IDPAZIENTE, int Canale);
        [OperationContract]
        List<Paziente> LeggiTutto();
        [OperationContract]
        List<Paziente> LeggiTutto1(int IDUTENTE);
        [OperationContract]
        List<Paziente> LeggiTutto2(int IDUTENTE, int Canale);
        [OperationContract]
        List<Paziente> LeggiTutto3(int IDUTENTE, int Canale, List<int> ListaPazientiIN);
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        int LeggiTuttoCount1(int IDUTENTE);

        [OperationContract]
        bool UpdateAnamnesi(Paziente o);
        [OperationContract]
        bool UpdateUltimoEsame(Paziente o);

        [OperationContract]
        bool Update(Paziente o);
        [OperationContract]
        bool Insert(Paziente o);
        [OperationContract]
        bool Delete(Paziente o);
        [OperationContract]
        bool DeletePazientiUtente(int IDUTENTE);
        [OperationContract]
        bool ExecuteVACUUM();
    }
}
