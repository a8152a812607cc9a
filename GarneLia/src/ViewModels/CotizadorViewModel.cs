/*
 * Drives the quote form for one plan and country. It holds the form's text inputs, its localized
 * labels, and four flags for each optional extra: checked, enabled, opacity and visible. A plan
 * code decides which extras are offered and which applicant ages are accepted. The constructor
 * resets the form through muestraOpcionesPlan, reads the country name from the SQLite Paises table
 * and loads every label through AppResources. As ages, genders, zone and dependent count change,
 * the handlers valida, validaDep, validaTLNumDep, validarEdad and cambiaValorSol re-derive what is
 * shown, and some of them announce changes with OnPropertyChanged. The GoToPDF command runs IrPDF,
 * which checks the inputs in a fixed order, reports the first failure and otherwise copies the
 * state into a CotizacionDatos before pushing the next page.
 */
using SQLite;
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using System.ComponentModel;
using System.Windows.Input;
using GarneLia.Models;
using GarneLia.Models.SQLite;
using GarneLia.Persistence;
using GarneLia.Views;

namespace GarneLia.ViewModels
{
    /// <summary>
    /// Every bound value is a plain auto-property, so setting one raises no notification by itself.
    /// Only valida, validaDep and validaTLNumDep call OnPropertyChanged, and they name each
    /// property they changed. Each extra has a group of four fields: the checked value, which goes
    /// into CotizacionDatos; Enable, which says whether the plan allows it; and Opacity and
    /// Visible, which drive the control. muestraOpcionesPlan fills these groups, vaciarOpciones
    /// clears them and valida adjusts them.
    /// </summary>
    public class CotizadorViewModel : BaseViewModel
    {
        /// <summary>
        /// Plan and country the screen was opened for. Its Codigo picks the case in
        /// muestraOpcionesPlan. Its IsoNum selects the Paises row and decides whether the
        /// travel-light logic runs. Its Color and TextDescripcion are copied into the quote.
        /// </summary>
        private PaisesPlanes paisesPlan;
        /// <summary>
        /// Static, so every instance shares it; each constructor overwrites it with the connection
        /// from DependencyService before it queries Paises.
        /// </summary>
        static SQLiteConnection database;
        /// <summary>
        /// Localized caption. Like every l_ field, it is read from AppResources once in the
        /// constructor, and nothing in this class reloads it afterwards.
        /// </summary>
        public String l_cotizar { get; set; }
        /// <summary>
        /// Shows the dependent-count input. vaciarOpciones resets it to false, and every plan case
        /// sets it true except Senior and Senior Choice.
        /// </summary>
        public Boolean hijosNumVisible { get; set; }
        /// <summary>
        /// Raw text inputs, kept as strings so that an empty string means nothing was entered.
        /// IrPDF turns blank ages into "0" before parsing them, while valida parses only non-empty
        /// ones.
        /// </summary>
        public String nomSol { get; set; }
        public String edadSol { get; set; }
        /// <summary>
        /// Gender values are strings that valida parses as integers and compares with 1, the
        /// position of femenino in generosSolicitantes. A blank string counts as 0 there.
        /// </summary>
        public String genSol { get; set; }
        public String edadCon { get; set; }
        public String genCon { get; set; }
        /// <summary>
        /// Dependent count as text. validaDep maps "0" to "10" onto the items of the travel-light
        /// picker, and IrPDF copies the text unparsed.
        /// </summary>
        public String numDep { get; set; }
        /// <summary>
        /// valida touches this group only while coberPlusEnable is true, and only the four VIP
        /// Medicina Prepagada cases set it true.
        /// </summary>
        public Boolean coberPlus { get; set; }
        public Boolean coberPlusEnable { get; set; }
        public Double coberPlusOpacity { get; set; }
        public Boolean coberPlusVisible { get; set; }
        /// <summary>
        /// Some plans set this option checked but disabled and hidden, so the quote always carries
        /// transOrg true. Others leave it unchecked and selectable.
        /// </summary>
        public Boolean transOrg { get; set; }
        public Boolean transOrgEnable { get; set; }
        public Double transOrgOpacity { get; set; }
        public Boolean transOrgVisible { get; set; }
        /// <summary>
        /// While compMatNoAplica is false, valida recomputes this option's visibility from the
        /// entered ages and genders.
        /// </summary>
        public Boolean compMat { get; set; }
        public Boolean compMatEnable { get; set; }
        public Double compMatOpacity { get; set; }
        public Boolean compMatVisible { get; set; }
        /// <summary>
        /// When true, valida skips the maternity-complication block entirely. vaciarOpciones never
        /// resets it, so a plan case that does not assign it (Absolute Choice, Universal Choice,
        /// Prime) keeps the earlier value. On the first call from the constructor that value is
        /// false.
        /// </summary>
        public Boolean compMatNoAplica { get; set; }
        /// <summary>
        /// Only the VIP Medicina Prepagada cases assign this group. Every other plan leaves the
        /// reset values (unchecked, disabled, opacity 0.0), and extMatVisible keeps its previous
        /// value because vaciarOpciones does not touch it.
        /// </summary>
        public Boolean extMat { get; set; }
        public Boolean extMatEnable { get; set; }
        public Double extMatOpacity { get; set; }
        public Boolean extMatVisible { get; set; }
        /// <summary>
        /// valida shows the applicant travel-light option once an applicant age is entered, and
        /// unchecks it whenever it hides it.
        /// </summary>
        public Boolean travelLightSol { get; set; }
        public Boolean travelLightSolEnable { get; set; }
        public Double travelLightSolOpacity { get; set; }
        public Boolean travelLightSolVisible { get; set; }
        /// <summary>
        /// Handled like the applicant option, but driven by the spouse age field.
        /// </summary>
        public Boolean travelLightCon { get; set; }
        public Boolean travelLightConEnable { get; set; }
        public Double travelLightConOpacity { get; set; }
        public Boolean travelLightConVisible { get; set; }
        /// <summary>
        /// When checked, IrPDF pushes EdadDependienteTLView instead of the PDF page, and
        /// validaTLNumDep shows the cost notice and the dependent picker.
        /// </summary>
        public Boolean travelLightDep { get; set; }
        public Boolean travelLightDepEnable { get; set; }
        public Double travelLightDepOpacity { get; set; }
        public Boolean travelLightDepVisible { get; set; }
        /// <summary>
        /// When checked, valida rebuilds solicitantesConyuges. IrPDF then applies the edadMaxVT
        /// limit, but only if the plan set one and vidaTerEnable is true.
        /// </summary>
        public Boolean vidaTer { get; set; }
        public Boolean vidaTerEnable { get; set; }
        public Double vidaTerOpacity { get; set; }
        public Boolean vidaTerVisible { get; set; }
        /// <summary>
        /// Term coverage choice, copied unchanged into the quote. cambioTerm flips
        /// coberturaVisible, which shows the control for this choice.
        /// </summary>
        public int cobertura { get; set; }
        public Boolean coberturaVisible { get; set; }
        /// <summary>
        /// Vida término coverage choice. IrPDF checks the spouse age against edadMaxVT only when
        /// this is 1; position 1 of solicitantesConyuges is the solconopc entry, once valida has
        /// added it.
        /// </summary>
        public int solicitante { get; set; }
        public Boolean solicitanteVisible { get; set; }
        /// <summary>
        /// Inclusive age bounds used for both applicant and spouse, because the checks use &lt; and
        /// &gt;. For example, with 18 to 75 an age of 75 passes and 76 fails. After vaciarOpciones
        /// both are 0, so with an unknown plan code every positive age fails the maximum check.
        /// </summary>
        public int edadMin { get; set; }
        public int edadMax { get; set; }
        /// <summary>
        /// Age cap for vida término. Only Absolute and Universal set it, to 65; while it stays 0,
        /// IrPDF skips the vida término age check.
        /// </summary>
        public int edadMaxVT { get; set; }
        /// <summary>
        /// Set to 100 in the constructor and not changed anywhere here. valida hides maternity
        /// complications only when an insured person whose gender value is 1 is older than this, so
        /// only ages of 101 and up are affected.
        /// </summary>
        public int edadMaxCM { get; set; }
        public string txt_pais { get; set; }//Muestra el pais de la cotizacion.
        /// <summary>
        /// Zone picker value. For plans with coberPlusEnable, valida hides cobertura plus at 0 and
        /// shows it at 1. Every plan case sets it back to 0.
        /// </summary>
        public int zona { get; set; }
        public Boolean zonaVisible { get; set; }
        //Labels
        public string l_infSol { get; set; }
        public string l_pais { get; set; }
        public string l_nomSol { get; set; }
        public string l_edadSol { get; set; }
        public string l_genSol { get; set; }
        public string l_edadCon { get; set; }
        public string l_generoCon { get; set; }
        public string l_numDep { get; set; }
        public string l_anexos { get; set; }
        public string l_cobPlus { get; set; }
        public string l_extMat { get; set; }
        public string l_tranOrg { get; set; }
        public string l_comMat { get; set; }
        public string l_vidTer { get; set; }
        public string l_traLightSol { get; set; }
        public string l_traLightCon { get; set; }
        public string l_traLightDep { get; set; }
        public string l_traLightDepAll { get; set; }
        public string l_cobertura { get; set; }
        public string l_solicitante { get; set; }
        public string l_masculino { get; set; }
        public string l_femenino { get; set; }
        public string l_sol_opc { get; set; }
        public string l_sol_con_opc { get; set; }
        /// <summary>
        /// Gender picker items in the fixed order masculino, femenino. valida relies on that order
        /// by treating the parsed value 1 as the second item.
        /// </summary>
        public List<String> generosSolicitantes { get; set; }
        /// <summary>
        /// Vida término picker items. The list starts with one item, and valida swaps in a one-item
        /// or two-item list depending on whether a spouse age exists.
        /// </summary>
        public List<String> solicitantesConyuges { get; set; }
        /// <summary>
        /// Two zone items, at positions 0 and 1, which match the zona values that valida checks.
        /// </summary>
        public List<String> zonas { get; set; }
        /// <summary>
        /// Items for the travel-light dependents picker. It stays null until validaDep handles a
        /// numDep between "0" and "10".
        /// </summary>
        public List<String> numTravelLDep { get; set; }
        /// <summary>
        /// Both flags start false. validaTLNumDep drives travelDepVisible, validaDep drives
        /// msgTravelLVisible, and vaciarOpciones resets neither.
        /// </summary>
        public Boolean travelDepVisible { get; set; }
        public Boolean msgTravelLVisible { get; set; }
        /// <summary>
        /// Bound to the quote button; the constructor creates it to run IrPDF.
        /// </summary>
        public ICommand GoToPDF { get; private set; }
        /// <summary>
        /// Travel-light dependent count stored by selectedTLDep and copied by IrPDF into
        /// CotizacionDatos.numDepTL. Its setter is private, so only this class changes it.
        /// </summary>
        public int numeroDepTL { get; private set; }

        /// <summary>
        /// Constructor de la vista de cotizacion.
        /// </summary>
        /// <param name="paisesPlanes">paisesPlanes. Modelo donde se mantiene toda la informacion de los paises.</param>
        public CotizadorViewModel(PaisesPlanes paisesPlanes)
        {
            l_traLightDep = AppResources._("travelLightDep");
            // The picker lists are built before the plan is applied. The gender order matters
            // because valida compares parsed gender values with 1.
            generosSolicitantes = new List<string>();
            generosSolicitantes.Add(AppResources._("masculino"));
            generosSolicitantes.Add(AppResources._("femenino"));
            solicitantesConyuges = new List<string>();
            // Starts with the applicant-only option; valida replaces the list once vida término is
            // checked and a spouse age is present.
            solicitantesConyuges.Add(AppResources._("solopc"));
            travelDepVisible = false;
            msgTravelLVisible = false;
            zonas = new List<string>();
            zonas.Add(AppResources._("zona1"));
            zonas.Add(AppResources._("zona2"));
            // Both are set before muestraOpcionesPlan runs. Plans that never assign
            // compMatNoAplica therefore start with maternity complications applicable, and this is
            // the only place that sets the age limit used by valida.
            compMatNoAplica = false;
            edadMaxCM = 100;
            // The connection has to exist before the Paises query below, which reads through this
            // static field.
            database = DependencyService.Get<IDatabaseConnection>().DbConnection();
            paisesPlan = paisesPlanes;
            // Clears every input, then applies the plan's option flags and age limits. The call
            // does not read paisesPlan.
            muestraOpcionesPlan(paisesPlanes.Codigo);
            //Inicializa texto de pais
            String li_pais = paisesPlan.IsoNum;
            // First() throws InvalidOperationException when no Paises row has this Iso_Num, so
            // construction fails for a country that is not in the local table.
            Paises paises = database.Table<Paises>().Where(p => p.Iso_Num.Equals(li_pais)).First();
            // The value of the img_benef resource selects which localized country name is shown.
            // If it matches none of the three suffixes, txt_pais stays null.
            if (AppResources._("img_benef").Equals("_ES")) { txt_pais = paises.Nombre_ES; }
            if (AppResources._("img_benef").Equals("_EN")) { txt_pais = paises.Nombre_EN; }
            if (AppResources._("img_benef").Equals("_PT")) { txt_pais = paises.Nombre_PT; }
            //Inicializa labels
            l_cotizar = AppResources._("cotizar");
            l_infSol = AppResources._("inf_sol");
            l_pais = AppResources._("pais");
            l_nomSol = AppResources._("nombreSol");
            l_edadSol = AppResources._("edadSol");
            l_genSol = AppResources._("genSol");
            l_edadCon = AppResources._("edadCon");
            l_generoCon = AppResources._("genCon");
            l_numDep = AppResources._("numDep");
            // The annex caption key is built from the plan code. For example, Codigo "Absolute
            // Choice" reads the key "Absolute Choice_anexo".
            l_anexos = AppResources._(paisesPlanes.Codigo + "_anexo");
            l_cobPlus = AppResources._("coberturaPlus");
            l_extMat = AppResources._("extensionMaternidad");
            l_tranOrg = AppResources._("transplanteOrg");
            l_comMat = AppResources._("complicacionesMaternidad");
            l_vidTer = AppResources._("vidaTermino");
            l_traLightSol = AppResources._("travelLightSol");
            l_traLightCon = AppResources._("travelLightCon");
            l_traLightDep = AppResources._("travelLightDep");
            l_cobertura = AppResources._("cobertura");
            l_solicitante = AppResources._("solicitante");
            l_masculino = AppResources._("masculino");
            l_femenino = AppResources._("femenino");
            l_sol_opc = AppResources._("solopc");
            l_sol_con_opc = AppResources._("solconopc");
            //Commandos
            GoToPDF = new Command(IrPDF);
        }

        /// <summary>
        /// Se llama cuando al entrar a la vista cambia el tipo de plan al que se llega.
        /// </summary>
        /// <param name="planCodigo">planCodigo. Muestra el plan al que ha entrado el usuario,
        /// dependiendo de este plan se muestran unas opciones y se ocultan otras, tambien hay opciones
        /// que se pueden seleccionar y otras que no.</param>
        public void muestraOpcionesPlan(String planCodigo)
        {
            // Clearing first lets each case set only what differs from the reset state. A field a
            // case omits keeps its vaciarOpciones value, while the Visible flags and
            // compMatNoAplica, which vaciarOpciones does not reset, keep their previous values.
            // The call also wipes the name, ages and genders already typed.
            vaciarOpciones();
            // Codes are matched exactly, including case. An unlisted code leaves the reset state,
            // with edadMin and edadMax at 0 and every extra disabled.
            switch (planCodigo)
            {
                // Organ transplant is checked but fixed and hidden, and maternity complications do
                // not apply. Vida término is enabled, with its own 65-year cap. Cobertura plus
                // gets opacity 0.0 here, where the other cases use 1.0.
                case "Absolute":
                    //Solicitante
                    hijosNumVisible = true;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 0.0;
                    coberPlusVisible = false;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 0.7;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Travel Light Solicitante
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    //Travel Light Conyuge
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    //Travel Light Dependientes
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    edadMaxVT = 65;
                    break;
                // Same as Absolute, except that maternity complications are enabled and shown. No
                // edadMaxVT is set, so the vida término age check in IrPDF does not run.
                case "Absolute Choice":
                    //Solicitante
                    hijosNumVisible = true;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 0.7;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = true;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Travel Light Solicitante
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    //Travel Light Conyuge
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    //Travel Light Dependientes
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Vida término is disabled, transplant is fixed and maternity complications do not
                // apply; ages 18 to 75.
                case "Optimum":
                    //Solicitante
                    hijosNumVisible = true;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 0.7;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Travel Light Solicitante
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    //Travel Light Conyuge
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    //Travel Light Dependientes
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Assigns exactly the same values as Optimum.
                case "Optimum Choice":
                    //Solicitante
                    hijosNumVisible = true;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 0.7;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Travel Light Solicitante
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    //Travel Light Conyuge
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    //Travel Light Dependientes
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Organ transplant starts unchecked but is enabled and visible, so the user may
                // add it. Vida término is disabled.
                case "Special":
                    hijosNumVisible = true;
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = true;
                    transOrgEnable = true;
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Like Absolute, with vida término enabled and capped at 65, but with cobertura
                // plus opacity 1.0.
                case "Universal":
                    hijosNumVisible = true;
                    transOrg = true;
                    transOrgOpacity = 0.7;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    edadMaxVT = 65;
                    break;
                // Maternity complications are enabled and shown, and compMatNoAplica is left as it
                // was. Vida término is enabled without an age cap.
                case "Universal Choice":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 0.7;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = true;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    //Travel Light Solicitante
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    //Travel Light Conyuge
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    //Travel Light Dependientes
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Hides the dependent count and makes transplant selectable. Ages run from 60 to
                // 90, and valida additionally hides travel light above 80 for this code.
                case "Senior":
                    //Solicitante
                    hijosNumVisible = false;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = true;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 60;
                    edadMax = 90;
                    break;
                // Transplant is fixed and hidden at full opacity, and vida término is enabled.
                // compMatNoAplica is assigned twice with the same value.
                case "Access":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    //Comp Mat
                    compMatNoAplica = true;
                    //Travel Light Solicitante
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    //Travel Light Conyuge
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    //Travel Light Dependientes
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Assigns the same option values as Access.
                case "Direct Choice":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = true;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Cobertura plus is enabled and shown, and the zone picker is visible. Maternity
                // extension is enabled and visible. Maternity complications are enabled but hidden
                // with compMatNoAplica true, so valida never shows them. Travel-light fields are
                // not assigned, so they keep the reset state. Ages run to 99.
                case "Absolute VIP Medicina Prepagada":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = true;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Ext Mat
                    extMatEnable = true;
                    extMat = false;
                    extMatOpacity = 1.0;
                    extMatVisible = true;
                    //Vida Termino
                    vidaTerEnable = true;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = true;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = true;
                    //Zona
                    zona = 0;
                    zonaVisible = true;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 99;
                    break;
                // Transplant is selectable and maternity extension is enabled but hidden. Vida
                // término is disabled. Cobertura plus, zone and the age range match the other VIP
                // cases.
                case "Special VIP Medicina Prepagada":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = true;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Ext Mat
                    extMatEnable = true;
                    extMat = false;
                    extMatOpacity = 1.0;
                    extMatVisible = false;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = true;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = true;
                    //Zona
                    zona = 0;
                    zonaVisible = true;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 99;
                    break;
                // Transplant is unchecked, disabled and hidden; maternity extension is enabled but
                // hidden; vida término is disabled.
                case "Universal VIP Medicina Prepagada":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Ext Mat
                    extMatEnable = true;
                    extMat = false;
                    extMatOpacity = 1.0;
                    extMatVisible = false;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = true;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = true;
                    //Zona
                    zona = 0;
                    zonaVisible = true;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 99;
                    break;
                // Assigns the same values as Universal VIP Medicina Prepagada.
                case "Access VIP Medicina Prepagada":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = false;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Ext Mat
                    extMatEnable = true;
                    extMat = false;
                    extMatOpacity = 1.0;
                    extMatVisible = false;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    //Cobertura plus
                    coberPlus = false;
                    coberPlusEnable = true;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = true;
                    //Zona
                    zona = 0;
                    zonaVisible = true;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 99;
                    break;
                // Transplant is selectable and maternity complications are enabled and shown, with
                // compMatNoAplica left unassigned. Vida término is disabled.
                case "Prime":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = true;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = true;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Like Senior, but vida término is disabled. Because valida compares the code with
                // "Senior" exactly, the 80-year travel-light limit does not apply to this plan.
                case "Senior Choice":
                    //Solicitante
                    hijosNumVisible = false;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = true;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = true;
                    compMat = false;
                    compMatOpacity = 0.7;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 60;
                    edadMax = 90;
                    break;
                // Transplant is enabled but not visible, so its unchecked value goes into the
                // quote. Vida término is disabled.
                case "Direct":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Assigns the same values as Direct.
                case "Special Choice":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Like Direct, but no travel-light fields are assigned, so they keep
                // vaciarOpciones' unchecked, disabled, opacity 0.0 state.
                case "Prestige":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    //Zona
                    zona = 0;
                    zonaVisible = false;
                    //Edad Min/Max
                    edadMin = 18;
                    edadMax = 75;
                    break;
                // Assigns the same values as Direct.
                case "Access Plus":
                    //Solicitante
                    hijosNumVisible = true;
                    //Trasplante Org
                    transOrg = false;
                    transOrgOpacity = 1.0;
                    transOrgVisible = false;
                    transOrgEnable = true;
                    //Comp Mat
                    compMatEnable = false;
                    compMat = false;
                    compMatOpacity = 1.0;
                    compMatVisible = false;
                    compMatNoAplica = true;
                    //Vida Termino
                    vidaTerEnable = false;
                    vidaTer = false;
                    vidaTerOpacity = 1.0;
                    vidaTerVisible = false;
                    coberPlus = false;
                    coberPlusEnable = false;
                    coberPlusOpacity = 1.0;
                    coberPlusVisible = false;
                    travelLightSol = false;
                    travelLightSolEnable = true;
                    travelLightSolOpacity = 1.0;
                    travelLightSolVisible = false;
                    travelLightCon = false;
                    travelLightConEnable = true;
                    travelLightConOpacity = 1.0;
                    travelLightConVisible = false;
                    travelLightDep = false;
                    travelLightDepEnable = true;
                    travelLightDepOpacity = 1.0;
                    travelLightDepVisible = false;
                    zona = 0;
                    zonaVisible = false;
                    edadMin = 18;
                    edadMax = 75;
                    break;
            }
        }

        /// <summary>
        /// Se llama cada vez que en la vista de cotizacion se presiona el boton de cotizar.
        /// Obtiene todos los datos de la cotizacion y los almacena en un modelo de cotizacion.
        /// </summary>
        public void IrPDF()
        {
            // A branch sets mostrarError when it fires. Because the checks form an else-if chain,
            // only the first failing rule is shown to the user.
            Boolean mostrarError = false;
            Boolean excepcionSol = false;
            Boolean excepcionCon = false;
            // Blank ages are rewritten to "0" in the fields themselves, which keep that value
            // afterwards. A spouse age left blank therefore means no spouse.
            if (edadSol.Equals("")) { edadSol = "0"; }
            if (edadCon.Equals("")) { edadCon = "0"; }
            // These parses only set flags, which the chain checks after the empty-name test. Text
            // too large for int also lands here through OverflowException. Later branches run only
            // when both flags are false, so their int.Parse calls cannot fail.
            try { int.Parse(edadSol); } catch (Exception) { excepcionSol = true; }
            try { int.Parse(edadCon); } catch (Exception) { excepcionCon = true; }
            if (nomSol.Equals(""))
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjnomsol"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (excepcionSol) //Edad del solicitante solo permite numeros, y limita el rango de edad numerico.
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadsolerror"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (excepcionCon) //Edad del conyugue solo permite numeros, y limita el rango de edad numerico.
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadconerror"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (nomSol.Length <= 2)
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjnomsol2carac"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (int.Parse(edadSol) <= 0)
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadsol"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (int.Parse(edadSol) > 0 && int.Parse(edadSol) < edadMin) //Valida la edad minima del solicitante
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadsol1") + edadMin + AppResources._("msjedadsol2"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (int.Parse(edadSol) > 0 && int.Parse(edadSol) > edadMax) //Valida la edad maxima del solicitante
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadsolm1") + edadMax + AppResources._("msjedadsolm2"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (genSol.Equals(""))
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjgensol"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (int.Parse(edadCon) > 0 && int.Parse(edadCon) < edadMin) //Valida la edad minima del conyugue
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadcon1") + edadMin + AppResources._("msjedadcon2"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (int.Parse(edadCon) > 0 && int.Parse(edadCon) > edadMax) //Valida la edad maxima del conyugue
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadconm1") + edadMax + AppResources._("msjedadconm2"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (edadCon.Equals("0") && !genCon.Equals(""))
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadcon"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (int.Parse(edadCon) > 0 && genCon.Equals(""))
            {
                PageService.DisplayAlert(AppResources._("error"), AppResources._("msjgencon"), AppResources._("aceptar"));
                mostrarError = true;
            }
            else if (edadMaxVT > 0)
            {
                if (vidaTerEnable && vidaTer) //Valida la edad maxima del conyugue si vida termino esta habilitado.
                {
                    // && binds tighter than ||, so this reads (spouse over cap and solicitante 1)
                    // or applicant over cap. Example with a cap of 65: applicant 60 and spouse 70
                    // fail only when solicitante is 1, while applicant 66 always fails.
                    if (int.Parse(edadCon) > edadMaxVT && solicitante == 1 || int.Parse(edadSol) > edadMaxVT)
                    {
                        PageService.DisplayAlert(AppResources._("error"), AppResources._("msjedadvt1") + edadMaxVT + AppResources._("msjedadvt2"), AppResources._("aceptar"));
                        mostrarError = true;
                    }
                }
            }
            if (!mostrarError)
            {
                // Values are copied as they are: ages stay strings, a missing spouse is "0", and
                // the Enable flags travel with the choices. vidaTerEnable is not copied.
                CotizacionDatos cotizacionDatos = new CotizacionDatos();
                cotizacionDatos.nombreSol = nomSol;
                cotizacionDatos.edadSol = edadSol;
                cotizacionDatos.generoSol = genSol;
                cotizacionDatos.edadCon = edadCon;
                cotizacionDatos.generoCon = genCon;
                cotizacionDatos.numDep = numDep;
                cotizacionDatos.extMat = extMat;
                cotizacionDatos.extMatEnable = extMatEnable;
                cotizacionDatos.compMat = compMat;
                cotizacionDatos.compMatEnable = compMatEnable;
                cotizacionDatos.transpOrg = transOrg;
                cotizacionDatos.transOrgEnable = transOrgEnable;
                cotizacionDatos.coberturaPlus = coberPlus;
                cotizacionDatos.coberturaPlusEnable = coberPlusEnable;
                cotizacionDatos.vidaTermino = vidaTer;
                cotizacionDatos.travelLightSol = travelLightSol;
                cotizacionDatos.travelLightCon = travelLightCon;
                cotizacionDatos.cobertura = cobertura;
                cotizacionDatos.solicitante = solicitante;
                // Color and description come from the plan the screen was opened with, not from
                // user input.
                cotizacionDatos.color = paisesPlan.Color;
                cotizacionDatos.txtDescripcion = paisesPlan.TextDescripcion.ToString();
                cotizacionDatos.zona = zona;
                cotizacionDatos.zonaVisible = zonaVisible;
                // Whatever selectedTLDep last stored, even when travel-light dependents is
                // unchecked.
                cotizacionDatos.numDepTL = numeroDepTL;
                //Resetea las edades de los dependientes
                cotizacionDatos.edadDep1 = "";
                cotizacionDatos.edadDep2 = "";
                cotizacionDatos.edadDep3 = "";
                cotizacionDatos.edadDep4 = "";
                cotizacionDatos.edadDep5 = "";
                cotizacionDatos.edadDep6 = "";
                cotizacionDatos.edadDep7 = "";
                cotizacionDatos.edadDep8 = "";
                cotizacionDatos.edadDep9 = "";
                cotizacionDatos.edadDep10 = "";
                // With travel-light dependents checked, the dependent-age page is pushed instead
                // of the PDF page, and it receives the same quote and plan.
                if (!travelLightDep)
                {
                    PageService.PushAsync(new VisualizaPDF(cotizacionDatos, paisesPlan));
                }
                else
                {
                    PageService.PushAsync(new EdadDependienteTLView(cotizacionDatos, paisesPlan));
                }
            }
        }

        /// <summary>
        /// Se llama cada vez que se cambia el valor de termino.
        /// Cambia la visualizacion de las opciones que aparecen cuando se muestra la opcion de Termino.
        /// </summary>
        public void cambioTerm()
        {
            // It toggles rather than reading vidaTer, so the control stays in step only while each
            // change triggers exactly one call. vaciarOpciones resets it to hidden, and no
            // notification is raised here.
            coberturaVisible = !coberturaVisible; //Muestra las opciones de seleccion de termino
        }

        /// <summary>
        /// Se llama cada vez que se cambia el valor de la edad en solicitante o en conyugue.
        /// Muestra los mensajes de error si la edad que se ingreso no cumple los requisitos.
        /// </summary>
        /// <param name="tipo">tipo. Puede ser edad solicitante(1) o edad conyugue(2)</param>
        /// <returns>Mensaje de error cuando la edad ingresada no cumple con los requisitos
        /// o vacio cuando la edad ingresada cumple con los requisitos.</returns>
        public string validarEdad(int tipo)
        {
            // Each matching check overwrites the message, so the maximum message wins if both
            // checks fire.
            String error = "";
            // A blank age returns an empty message, and so does any tipo other than 1 or 2.
            // Non-numeric text makes int.Parse throw out of this method, since nothing here
            // catches it. Ages of 0 or below also pass with no message.
            if (tipo == 1 && !edadSol.Equals(""))
            {
                // Example: Senior with edadSol "59" returns msjedadsol1 + 60 + msjedadsol2; "60"
                // returns an empty message.
                if (int.Parse(edadSol) > 0 && int.Parse(edadSol) < edadMin) //Valida la edad minima del solicitante
                {
                    error = AppResources._("msjedadsol1") + edadMin + AppResources._("msjedadsol2");
                }
                if (int.Parse(edadSol) > 0 && int.Parse(edadSol) > edadMax) //Valida la edad maxima del solicitante
                {
                    error = AppResources._("msjedadsolm1") + edadMax + AppResources._("msjedadsolm2");
                }
            }
            // The spouse age is checked against the same edadMin and edadMax as the applicant.
            if (tipo == 2 && !edadCon.Equals(""))
            {
                if (int.Parse(edadCon) > 0 && int.Parse(edadCon) < edadMin) //Valida la edad minima del conyugue
                {
                    error = AppResources._("msjedadcon1") + edadMin + AppResources._("msjedadcon2");
                }
                if (int.Parse(edadCon) > 0 && int.Parse(edadCon) > edadMax) //Valida la edad maxima del conyugue
                {
                    error = AppResources._("msjedadconm1") + edadMax + AppResources._("msjedadconm2");
                }
            }
            return error;
        }

        /// <summary>
        /// Se llama cuando cambia tipo de plan o cuando la vista de cotizacion se resetea.
        /// Coloca todos los datos de la cotizacion a 0(reset)
        /// </summary>
        public void vaciarOpciones()
        {
            // Raises no notifications. It leaves untouched every option Visible flag,
            // compMatNoAplica, edadMaxCM, the picker lists, numeroDepTL, travelDepVisible and
            // msgTravelLVisible.
            hijosNumVisible = false;
            // Inputs become empty strings, not null. The Equals("") checks in IrPDF, valida and
            // validaDep call methods on these fields, so they rely on that.
            nomSol = "";
            edadSol = "";
            genSol = "";
            edadCon = "";
            genCon = "";
            numDep = "";
            solicitante = 0;
            coberPlus = false;
            coberPlusEnable = false;
            // Opacity 0.0 makes every option transparent until a plan case gives it its own
            // opacity.
            coberPlusOpacity = 0.0;
            transOrg = false;
            transOrgEnable = false;
            transOrgOpacity = 0.0;
            compMat = false;
            compMatEnable = false;
            compMatOpacity = 0.0;
            extMat = false;
            extMatEnable = false;
            extMatOpacity = 0.0;
            vidaTer = false;
            vidaTerEnable = false;
            vidaTerOpacity = 0.0;
            travelLightSol = false;
            travelLightSolEnable = false;
            travelLightSolOpacity = 0.0;
            travelLightCon = false;
            travelLightConEnable = false;
            travelLightConOpacity = 0.0;
            travelLightDep = false;
            travelLightDepEnable = false;
            travelLightDepOpacity = 0.0;
            cobertura = 0;
            // With both bounds at 0, any positive age fails the maximum check until a plan case
            // sets real limits.
            edadMin = 0;
            edadMax = 0;
            edadMaxVT = 0;
            zona = 0;
            zonaVisible = false;
            coberturaVisible = false;
        }

        /// <summary>
        /// Raises this class's own PropertyChanged event. The handler is copied to a local first,
        /// so a subscriber removed between the null check and the call cannot cause a
        /// NullReferenceException. The methods in this class notify through OnPropertyChanged
        /// instead.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler pc = this.PropertyChanged;
            if (pc != null)
            {
                pc(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Event raised by RaisePropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Se llama cuando cambia el valor de edad en solicitante.
        /// Al cambiar el valor de solicitante se cambia el valor de conyugue automaticamente
        /// esto para ayudar al usuario en el caso que se tenga que cotizar un solicitante y conyugue
        /// de la misma edad.
        /// </summary>
        public void cambiaValorSol()
        {
            // Overwrites any spouse age already typed; for example, applicant "40" sets spouse
            // "40". The copy makes the spouse count as present for valida, validaDep and IrPDF,
            // and no notification is raised here.
            edadCon = edadSol;
        }

        /// <summary>
        /// Se llama cada vez que se cambia el valor de solicitante, conyugue o genero.
        /// Este metodo valida ciertas opciones para que no se tengan que mostrar y evitar que el usuario
        /// se equivoque, y tambien habilitar ciertas opciones cuando se necesiten.
        /// </summary>
        public void valida()
        {
            // Any exception, such as int.Parse on non-numeric age or gender text, is swallowed and
            // ends the method. Sections after the failing parse are then not re-evaluated for that
            // change.
            try
            {
                //**** COBERTURA PLUS ***
                if (coberPlusEnable)
                {
                    // Zone 0 hides and unchecks cobertura plus. Zone 1 shows it but keeps its
                    // checked state, and any other zona value leaves it unchanged.
                    if (zona == 0)
                    {
                        coberPlusVisible = false;
                        coberPlus = false;
                    }
                    else if (zona == 1)
                    {
                        coberPlusVisible = true;
                    }
                    // Both names are announced even when nothing changed, so the view re-reads the
                    // pair after every call on VIP plans.
                    OnPropertyChanged("coberPlus");
                    OnPropertyChanged("coberPlusVisible");
                }
                //**** COMP. MATERNIDAD ***
                if (!compMatNoAplica) //Verifica si comp maternidad aplica en el plan.
                {
                    // Blank fields count as 0. Because masculino is at position 0, a blank gender
                    // and a male gender look the same to the checks below.
                    int _edadSol = 0, _genSol = 0, _edadCon = 0, _genCon = 0;
                    if (!edadSol.Equals(""))
                    {
                        _edadSol = int.Parse(edadSol);
                    }
                    if (!edadCon.Equals(""))
                    {
                        _edadCon = int.Parse(edadCon);
                    }
                    if (!genCon.Equals(""))
                    {
                        _genCon = int.Parse(genCon);
                    }
                    if (!genSol.Equals(""))
                    {
                        _genSol = int.Parse(genSol);
                    }
                    //Se ocultan las opciones si edad de la mujer > edadMaxCM
                    if (_edadSol > edadMaxCM && _genSol == 1 && _genCon != 1) //Solicitante mayor a edadMaxCM y conyugue es femenino.
                    {
                        // With edadMaxCM at 100: genSol "1", edadSol "101" and genCon "0" hide and
                        // uncheck the option, while edadSol "100" keeps it.
                        compMat = false;
                        compMatVisible = false;
                    }
                    else if (_edadCon > edadMaxCM && _genCon == 1 && _genSol != 1) //Conyugue mayor a edadMaxCM y solicitante es femenino.
                    {
                        compMat = false;
                        compMatVisible = false;
                    }
                    else if (_edadCon > edadMaxCM && _genCon == 1 && _edadSol > edadMaxCM && _genSol == 1) //Conyugue y solicitante son femeninos y edades mayores a edadMaxCM.
                    {
                        // Reached when both genders are 1 and both ages exceed the limit; the
                        // first two branches exclude this case because each requires the other
                        // gender not to be 1.
                        compMat = false;
                        compMatVisible = false;
                    }
                    else if (_genCon == 0 && _genSol == 0) //Se oculta la opcion si no digitan el genero del conyugue o del solicitante para evitar confusiones.
                    {
                        // Both gender values 0 (blank or masculino) hide the option. If either is
                        // 1 and the ages are within the limit, the chain falls through to the show
                        // branch.
                        compMat = false;
                        compMatVisible = false;
                    }
                    else if (!compMatVisible) //Se muestra la opcion cuando se cumple alguna de las condifiones anteriores.
                    {
                        // The option is re-shown, unchecked, only if it is currently hidden; if it
                        // is already visible, the user's choice is left alone.
                        compMat = false;
                        compMatVisible = true;
                    }
                    // Announced on every call while complications apply, whether or not a branch
                    // changed anything.
                    OnPropertyChanged("compMat");
                    OnPropertyChanged("compMatVisible");
                }
                //**** VIDA TERMINO ***
                if (vidaTer)
                {
                    // The list is rebuilt only when its count is wrong. For example, typing a
                    // spouse age after the applicant age grows it from one item to two. If the
                    // applicant age is blank, neither branch runs and the list stays as it was.
                    if (edadCon.Equals("") && !edadSol.Equals(""))
                    {
                        // Se verifica la cantidad de solicitantes en vida termino para que 
                        //no se eligan opciones repetidas
                        if (solicitantesConyuges.Count() != 1)
                        {
                            solicitantesConyuges = new List<string>();
                            solicitantesConyuges.Add(AppResources._("solopc"));
                        }
                    }
                    else if (!edadSol.Equals("") && !edadCon.Equals(""))
                    {
                        if (solicitantesConyuges.Count() != 2)
                        {
                            solicitantesConyuges = new List<string>();
                            solicitantesConyuges.Add(AppResources._("solopc"));
                            solicitantesConyuges.Add(AppResources._("solconopc"));
                        }
                    }
                    // Announced whenever vida término is checked, even if the list was kept.
                    OnPropertyChanged("solicitantesConyuges");
                }
                // Travel-light visibility is managed only for plans whose IsoNum is none of the
                // three listed codes. For those three, the travel-light fields keep whatever the
                // plan case set.
                if (!paisesPlan.IsoNum.Equals("218") && !paisesPlan.IsoNum.Equals("124") && !paisesPlan.IsoNum.Equals("591"))
                {
                    //**** TRAVEL LIGHT SOLICITANTE y CONYUGUE ***
                    int _edadSol = 0, _edadCon = 0;
                    if (!edadSol.Equals(""))
                    {
                        _edadSol = int.Parse(edadSol);
                    }
                    if (!edadCon.Equals(""))
                    {
                        _edadCon = int.Parse(edadCon);
                    }
                    // Exact comparison, so Senior Choice takes this branch, which has no age cap.
                    if (!paisesPlan.Codigo.Equals("Senior"))
                    {
                        // A hidden option is also unchecked, so a choice the user can no longer
                        // see is not carried into the quote.
                        if (edadSol.Equals(""))
                        {
                            travelLightSolVisible = false;
                            travelLightSol = false;
                            OnPropertyChanged("travelLightSolVisible");
                            OnPropertyChanged("travelLightSol");
                        }
                        else
                        {
                            travelLightSolVisible = true;
                            OnPropertyChanged("travelLightSolVisible");
                        }
                        if (edadCon.Equals(""))
                        {
                            travelLightConVisible = false;
                            travelLightCon = false;
                            OnPropertyChanged("travelLightConVisible");
                            OnPropertyChanged("travelLightCon");
                        }
                        else
                        {
                            travelLightConVisible = true;
                            OnPropertyChanged("travelLightConVisible");
                        }
                    }
                    else
                    {
                        // Senior caps travel light at 80: edadSol "80" keeps it visible, and "81"
                        // hides and unchecks it.
                        if (edadSol.Equals("") || _edadSol > 80)
                        {
                            travelLightSolVisible = false;
                            travelLightSol = false;
                            OnPropertyChanged("travelLightSolVisible");
                            OnPropertyChanged("travelLightSol");
                        }
                        else
                        {
                            travelLightSolVisible = true;
                            OnPropertyChanged("travelLightSolVisible");
                        }
                        if (edadCon.Equals("") || _edadCon > 80)
                        {
                            travelLightConVisible = false;
                            travelLightCon = false;
                            OnPropertyChanged("travelLightConVisible");
                            OnPropertyChanged("travelLightCon");
                        }
                        else
                        {
                            travelLightConVisible = true;
                            OnPropertyChanged("travelLightConVisible");
                        }
                    }
                }
            }catch (Exception)
            { }
        }

        /// <summary>
        /// Se llama cada vez que se cambia el numero de dependientes.
        /// Al cambiar este valor, se cambia la cantidad de opciones
        /// en el picker de seleccion de dependientes travel light,
        /// esto evitar que el usuario escoja opciones no validas.
        /// </summary>
        public void validaDep()
        {
            // Exceptions are swallowed, as in valida, ending the method without changing the
            // remaining flags.
            try
            {
                // Same exclusion of the three IsoNum codes as in valida.
                if (!paisesPlan.IsoNum.Equals("218") && !paisesPlan.IsoNum.Equals("124") && !paisesPlan.IsoNum.Equals("591"))
                {
                    //TRAVEL LIGHT DEPENDIENTES
                    if (!numDep.Equals("") && !numDep.Equals("0") || (!edadCon.Equals("") || !edadSol.Equals("")))
                    {
                        // && binds tighter than ||, so the notice shows when a nonzero dependent
                        // count is entered or when either age field is non-empty. For example,
                        // numDep "0" with edadSol "30" still shows it.
                        msgTravelLVisible = true;
                        OnPropertyChanged("msgTravelLVisible");
                    }
                    else
                    {
                        msgTravelLVisible = false;
                        OnPropertyChanged("msgTravelLVisible");
                    }
                    // The dependents option is shown only for a count that is neither blank nor
                    // "0".
                    if (!numDep.Equals("") && !numDep.Equals("0"))
                    {
                        travelLightDepVisible = true;
                        OnPropertyChanged("travelLightDepVisible");
                    }
                    else
                    {
                        travelLightDepVisible = false;
                        OnPropertyChanged("travelLightDepVisible");
                    }
                    // Each case from "1" to "10" rebuilds the picker as "1" up to that count, so
                    // the travel-light dependent count offered never exceeds the dependents
                    // entered. Any other text, blank included, leaves the previous list in place.
                    switch (numDep)
                    {
                        // Zero dependents also unchecks travel-light dependents and empties the
                        // picker.
                        case "0":
                            travelLightDep = false;
                            numTravelLDep = new List<string>();
                            numTravelLDep.Clear();
                            OnPropertyChanged("travelLightDep");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "1":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "2":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "3":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "4":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "5":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            numTravelLDep.Add("5");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "6":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            numTravelLDep.Add("5");
                            numTravelLDep.Add("6");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "7":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            numTravelLDep.Add("5");
                            numTravelLDep.Add("6");
                            numTravelLDep.Add("7");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "8":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            numTravelLDep.Add("5");
                            numTravelLDep.Add("6");
                            numTravelLDep.Add("7");
                            numTravelLDep.Add("8");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "9":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            numTravelLDep.Add("5");
                            numTravelLDep.Add("6");
                            numTravelLDep.Add("7");
                            numTravelLDep.Add("8");
                            numTravelLDep.Add("9");
                            OnPropertyChanged("numTravelLDep");
                            break;
                        case "10":
                            numTravelLDep = new List<string>();
                            numTravelLDep.Add("1");
                            numTravelLDep.Add("2");
                            numTravelLDep.Add("3");
                            numTravelLDep.Add("4");
                            numTravelLDep.Add("5");
                            numTravelLDep.Add("6");
                            numTravelLDep.Add("7");
                            numTravelLDep.Add("8");
                            numTravelLDep.Add("9");
                            numTravelLDep.Add("10");
                            OnPropertyChanged("numTravelLDep");
                            break;
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Se llama cuando se cambia el valor de dependientes travel light.
        /// Se guarda el numero de dependientes para mostrar las opciones
        /// de escoger la edad de cada uno.
        /// </summary>
        /// <param name="selected">selected. Numero de dependientes
        /// travel light.</param>
        public void selectedTLDep(int selected)
        {
            // No range check is done here. The value survives vaciarOpciones and is copied by
            // IrPDF into every later quote until this method is called again.
            numeroDepTL = selected;
        }

        /// <summary>
        /// Se llama cuando se activa travel light dependientes en la quinta vista.
        /// Muestra un mensaje informando que travel light para dependientes es mucho mas costoso
        /// y que recomiendan personalizar las cotizaciones para planes de grupo.
        /// </summary>
        public void validaTLNumDep()
        {
            // Reads the current travelLightDep. When it is checked, the cost notice is shown every
            // time and the dependent picker is revealed; when unchecked, the picker is hidden
            // without an alert.
            if (travelLightDep)
            {
                PageService.DisplayAlert(AppResources._("importante"), AppResources._("msjtravellight"), AppResources._("aceptar"));
                travelDepVisible = true;
                OnPropertyChanged("travelDepVisible");
            }
            else
            {
                travelDepVisible = false;
                OnPropertyChanged("travelDepVisible");
            }
        }
    }
}
