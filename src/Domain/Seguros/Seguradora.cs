/*
 * Models an insurer record: names, registration codes, tolerances, contact and address lists, and
 * a flag for marking the record as selected. It also has two routines. Validate collects field
 * errors as key/value pairs, and Log flattens the record into labelled rows. Most text properties
 * store the raw value and return an uppercased copy on every read. The NomeSocial setter keeps
 * NomeSocialBanco in step with it. When it gets a blank value, it fills itself from a fixed table
 * keyed by Id or falls back to Nome, so Id and Nome must be set before NomeSocial. Only
 * Selecionado raises PropertyChanged.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Id, which the NomeSocial table reads, is inherited from DomainBase; change notification is
    /// implemented by OnPropertyChanged below.
    /// </summary>
    public class Seguradora : DomainBase, IDomain, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Selecionado, the only property in the class that notifies listeners
        /// when it changes.
        /// </summary>
        private bool _selecionado;

        public bool Selecionado
        {
            get { return _selecionado; }
            set
            {
                // Equal values are ignored, so setting true twice in a row raises one event, not
                // two.
                if (value != _selecionado)
                {
                    _selecionado = value;
                    // CallerMemberName fills in "Selecionado" as the property name, so handlers
                    // can tell which property changed.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored exactly as assigned; the getter applies the casing.
        /// </summary>
        private String _nome;
        /// <summary>
        /// Read back uppercased with the current culture's rules, and null stays null. NomeSocial
        /// falls back to this value when it is blanked, so assign Nome first.
        /// </summary>
        [Name(true), Log(true), Description("SEGURADORA")]
        public string Nome { get { return _nome == null ? null : _nome.ToUpper(); } set { _nome = value; } }
        /// <summary>
        /// Holds the short name that the NomeSocial setter keeps in step. A single space here acts
        /// as a marker: the next non-blank NomeSocial assignment turns it into an empty string.
        /// </summary>
        private String _nomeSocialBanco;

        [Log(true)]
        [Description("APELIDO")]
        public string NomeSocialBanco
        {
            get
            {
                // Null stays null and anything else is uppercased. That includes the one-space
                // marker, which ToUpper returns unchanged, so the equality check in NomeSocial
                // still matches it.
                return _nomeSocialBanco?.ToUpper();
            }
            set
            {
                // Setting this directly leaves NomeSocial alone; only the NomeSocial setter writes
                // both.
                _nomeSocialBanco = value;
            }
        }
        private String _nomeSocial;
        /// <summary>
        /// A non-blank value is stored and mirrored into NomeSocialBanco. A null, empty or
        /// whitespace value starts a lookup instead. A known Id maps to a fixed short name, which
        /// is assigned through this same setter and so takes the non-blank path. An unknown Id
        /// falls back to Nome. Each re-entry either passes a non-blank value or writes the field
        /// directly, so recursion stops after one nested call.
        /// </summary>
        public string NomeSocial
        {
            // The raw value stays in _nomeSocial; only the read is uppercased.
            get { return _nomeSocial == null ? null : _nomeSocial.ToUpper(); }
            set
            {
                // The field is written before any branching. So on the blank path, NomeSocial
                // briefly reads back the blank value just stored, and the default case relies on
                // that when it copies NomeSocial into NomeSocialBanco.
                _nomeSocial = value;
                if (!String.IsNullOrWhiteSpace(value))
                {
                    // If NomeSocialBanco holds the one-space marker, it is cleared to "".
                    // Otherwise it takes the new value. Example: banco "xyz" and value "abc" give
                    // banco read as "ABC". Banco " " and value "abc" give banco "", and the name
                    // ends up only in NomeSocial.
                    NomeSocialBanco = NomeSocialBanco == " " ? "" : value;
                }
                else
                {
                    // Id is read at the moment of assignment. If a caller or deserializer sets
                    // NomeSocial before Id, the switch sees whatever Id held then and may take the
                    // default branch.
                    switch (Id)
                    {
                        case 1:
                            // Each case assigns through the property, so the constant also goes
                            // into NomeSocialBanco unless that field holds the one-space marker.
                            // Example: Id 1, NomeSocialBanco null, NomeSocial = "" ends with
                            // NomeSocial "ABSOLUTA" and NomeSocialBanco "ABSOLUTA".
                            NomeSocial = "ABSOLUTA";
                            break;
                        case 2:
                        // Several Ids share one name, so the resulting NomeSocial alone does not
                        // tell which Id produced it.
                        case 3:
                        case 4:
                        case 5:
                            NomeSocial = "ACE";
                            break;
                        case 9:
                        case 10:
                        case 518:
                        case 519:
                            NomeSocial = "AIG";
                            break;
                        case 11:
                            NomeSocial = "AJAX";
                            break;
                        case 12:
                        case 13:
                        case 14:
                            NomeSocial = "ALFA";
                            break;
                        case 15:
                        case 16:
                        case 17:
                        case 177:
                        case 178:
                            NomeSocial = "ALIANÇA";
                            break;
                        case 18:
                        case 19:
                        case 635:
                            NomeSocial = "ALLIANZ";
                            break;
                        case 25:
                        case 26:
                        case 27:
                        case 181:
                            NomeSocial = "ALLSEG";
                            break;
                        case 28:
                        case 591:
                        case 592:
                        case 594:
                        case 649:
                            NomeSocial = "AMIL";
                            break;
                        case 33:
                        case 34:
                        case 35:
                            NomeSocial = "APLUB";
                            break;
                        case 40:
                        case 41:
                            NomeSocial = "ARCH";
                            break;
                        case 42:
                            NomeSocial = "ARGO";
                            break;
                        case 49:
                        case 244:
                            NomeSocial = "GENERALI";
                            break;
                        case 53:
                        case 54:
                        case 55:
                        case 56:
                        case 57:
                            NomeSocial = "ATLANTICA";
                            break;
                        case 60:
                        case 61:
                            NomeSocial = "AUSTRAL";
                            break;
                        case 64:
                        case 65:
                        case 66:
                        case 603:
                            NomeSocial = "AXA";
                            break;
                        case 70:
                            NomeSocial = "AZUL";
                            break;
                        case 89:
                        case 90:
                        case 91:
                        case 92:
                        case 93:
                        case 584:
                            NomeSocial = "BRADESCO";
                            break;
                        case 94:
                            NomeSocial = "BRASIL LIBANO";
                            break;
                        case 95:
                            NomeSocial = "BRASILCAP";
                            break;
                        case 96:
                        case 97:
                            NomeSocial = "BRASILPREV";
                            break;
                        case 99:
                        case 101:
                            NomeSocial = "BRASILUSITANA";
                            break;
                        case 100:
                            NomeSocial = "BRASIL VEÍCULOS";
                            break;
                        case 106:
                        case 107:
                        case 108:
                        case 109:
                        case 373:
                            NomeSocial = "CAIXA";
                            break;
                        case 112:
                        case 113:
                            NomeSocial = "CAPEMISA";
                            break;
                        case 116:
                        case 117:
                        case 118:
                            NomeSocial = "CARDIF";
                            break;
                        case 120:
                        case 121:
                            NomeSocial = "CASTELLO";
                            break;
                        case 126:
                        case 127:
                            NomeSocial = "CESCEBRASIL";
                            break;
                        case 129:
                        case 130:
                            NomeSocial = "CHARTIS";
                            break;
                        case 131:
                        case 717:
                            NomeSocial = "CHUBB";
                            break;
                        case 145:
                        case 185:
                        case 186:
                            NomeSocial = "INTERNACIONAL";
                            break;
                        case 146:
                        case 290:
                        case 293:
                        case 294:
                        case 295:
                            NomeSocial = "ITAÉ";
                            break;
                        case 152:
                        case 153:
                        case 189:
                        case 417:
                        case 418:
                        case 419:
                            NomeSocial = "REAL";
                            break;
                        case 161:
                        case 162:
                            NomeSocial = "URBANIA";
                            break;
                        case 179:
                        case 252:
                            NomeSocial = "GRALHA AZUL";
                            break;
                        case 182:
                            NomeSocial = "EXCELSIOR";
                            break;
                        case 197:
                        case 198:
                            NomeSocial = "CREDITO Y CAUCIAN";
                            break;
                        case 201:
                        case 202:
                            NomeSocial = "CRUZEIRO DO SUL";
                            break;
                        case 206:
                        case 207:
                            NomeSocial = "ECC";
                            break;
                        case 213:
                        case 214:
                            NomeSocial = "EQUITATIVA";
                            break;
                        case 216:
                            NomeSocial = "ESSOR";
                            break;
                        case 217:
                        case 218:
                        case 219:
                            NomeSocial = "EULER HERMES";
                            break;
                        case 222:
                        case 223:
                            NomeSocial = "EVEREST";
                            break;
                        case 226:
                        case 227:
                            NomeSocial = "FACTORY";
                            break;
                        case 231:
                        case 232:
                        case 233:
                            NomeSocial = "FEDERAL";
                            break;
                        case 236:
                        case 237:
                            NomeSocial = "FINANCIAL";
                            break;
                        case 242:
                        case 243:
                            NomeSocial = "GENERAL";
                            break;
                        case 249:
                        case 250:
                            NomeSocial = "GNPP";
                            break;
                        case 255:
                        case 256:
                            NomeSocial = "HANNOVER";
                            break;
                        case 258:
                        case 259:
                        case 260:
                        case 261:
                        case 570:
                        case 598:
                            NomeSocial = "HDI";
                            break;
                        case 265:
                        case 266:
                        case 267:
                        case 268:
                        case 269:
                        case 270:
                            NomeSocial = "HSBC";
                            break;
                        case 272:
                        case 273:
                            NomeSocial = "ICATU";
                            break;
                        case 274:
                        case 275:
                            NomeSocial = "IF P&C INSURANCE";
                            break;
                        case 276:
                            NomeSocial = "INDIANA";
                            break;
                        case 284:
                        case 285:
                        case 286:
                        case 604:
                            NomeSocial = "KOVR";
                            break;
                        case 291:
                        case 292:
                        case 296:
                        case 297:
                        case 687:
                            NomeSocial = "ITAÚ";
                            break;
                        case 298:
                        case 299:
                        case 300:
                            NomeSocial = "J. MALUCELLI";
                            break;
                        case 308:
                        case 309:
                        case 310:
                        case 650:
                            NomeSocial = "YELUM";
                            break;
                        case 311:
                        case 312:
                            NomeSocial = "LIDERANÇA";
                            break;
                        case 318:
                        case 319:
                        case 320:
                        case 321:
                        case 322:
                        case 323:
                        case 324:
                        case 325:
                        case 326:
                        case 327:
                        case 328:
                        case 329:
                        case 678:
                        case 704:
                        case 707:
                        case 711:
                            NomeSocial = "MAPFRE";
                            break;
                        case 331:
                        case 543:
                        case 562:
                            NomeSocial = "YASUDA MARITIMA";
                            break;
                        case 337:
                        case 338:
                            NomeSocial = "MBM";
                            break;
                        case 341:
                        case 631:
                            NomeSocial = "METLIFE";
                            break;
                        case 346:
                        case 347:
                        case 348:
                            NomeSocial = "MITSUI";
                            break;
                        case 349:
                        case 350:
                            NomeSocial = "MONGERAL";
                            break;
                        case 352:
                        case 353:
                        case 354:
                        case 355:
                        case 356:
                        case 357:
                            NomeSocial = "MONTEPIO";
                            break;
                        case 365:
                        case 366:
                        case 381:
                            NomeSocial = "NATIONAL";
                            break;
                        case 375:
                        case 376:
                            NomeSocial = "NOVA YORK";
                            break;
                        case 379:
                        case 380:
                            NomeSocial = "ODYSSEY";
                            break;
                        case 385:
                        case 386:
                            NomeSocial = "PARANÁ";
                            break;
                        case 387:
                        case 388:
                            NomeSocial = "PARIS";
                            break;
                        case 395:
                        case 396:
                            NomeSocial = "PLANALTO";
                            break;
                        case 399:
                        case 400:
                        case 401:
                        case 402:
                        case 554:
                        case 555:
                        case 574:
                        case 641:
                        case 643:
                        case 674:
                        case 694:
                            NomeSocial = "PORTO SEGURO";
                            break;
                        case 412:
                        case 413:
                            NomeSocial = "PRUDENTIAL";
                            break;
                        case 424:
                        case 425:
                            NomeSocial = "ROYAL & SUN ALLIANCE";
                            break;
                        case 427:
                        case 428:
                        case 429:
                            NomeSocial = "SABEMI";
                            break;
                        case 430:
                        case 431:
                        case 432:
                        case 433:
                            NomeSocial = "SAFRA";
                            break;
                        case 436:
                        case 437:
                        case 438:
                            NomeSocial = "SANTANDER";
                            break;
                        case 439:
                        case 440:
                            NomeSocial = "SANTOS";
                            break;
                        case 441:
                        case 442:
                            NomeSocial = "SANTOS";
                            break;
                        case 446:
                        case 447:
                        case 448:
                        case 449:
                            NomeSocial = "SCOR";
                            break;
                        case 450:
                        case 451:
                            NomeSocial = "SDB";
                            break;
                        case 456:
                        case 457:
                            NomeSocial = "MINEIRA";
                            break;
                        case 459:
                        case 460:
                            NomeSocial = "PONTUAL";
                            break;
                        case 466:
                        case 467:
                            NomeSocial = "SIRIUS";
                            break;
                        case 472:
                        case 595:
                        case 741:
                            NomeSocial = "SOMPO";
                            break;
                        case 475:
                        case 476:
                        case 477:
                        case 478:
                        case 479:
                        case 480:
                        case 481:
                        case 482:
                        case 483:
                        case 484:
                        case 485:
                        case 486:
                        case 487:
                        case 488:
                        case 558:
                        case 580:
                        case 664:
                            NomeSocial = "SULAMERICA";
                            break;
                        case 490:
                        case 491:
                        case 492:
                        case 493:
                        case 494:
                        case 495:
                            NomeSocial = "SWISS";
                            break;
                        case 498:
                        case 499:
                        case 500:
                        case 501:
                        case 502:
                            NomeSocial = "TOKIO";
                            break;
                        case 504:
                            NomeSocial = "TOTAL";
                            break;
                        case 508:
                        case 509:
                        case 510:
                            NomeSocial = "TREVO";
                            break;
                        case 514:
                        case 515:
                        case 516:
                        case 517:
                            NomeSocial = "UNIÃO";
                            break;
                        case 521:
                        case 522:
                        case 585:
                        case 596:
                        case 621:
                        case 624:
                        case 645:
                        case 653:
                        case 654:
                        case 655:
                        case 656:
                        case 657:
                        case 658:
                        case 662:
                        case 663:
                        case 683:
                        case 690:
                        case 703:
                        case 709:
                        case 716:
                            NomeSocial = "UNIMED";
                            break;
                        case 523:
                        case 524:
                            NomeSocial = "UNIVERSAL";
                            break;
                        case 528:
                        case 529:
                            NomeSocial = "VALOR CAPITALIZAÇÃO";
                            break;
                        case 538:
                        case 539:
                        case 540:
                        case 541:
                        case 542:
                            NomeSocial = "XL";
                            break;
                        case 544:
                        case 545:
                        case 546:
                        case 547:
                        case 548:
                        case 549:
                        case 550:
                        case 551:
                        case 552:
                            NomeSocial = "ZURICH";
                            break;
                        case 557:
                            NomeSocial = "SUHAI";
                            break;
                        case 559:
                            NomeSocial = "SANCOR";
                            break;
                        case 560:
                            NomeSocial = "AGROBRASIL";
                            break;
                        case 561:
                        case 571:
                        case 642:
                            NomeSocial = "SURA";
                            break;
                        case 572:
                        case 573:
                        case 575:
                        case 606:
                        case 607:
                        case 676:
                            NomeSocial = "SÃO FRANCISCO";
                            break;
                        case 582:
                            NomeSocial = "SANTA CASA";
                            break;
                        case 583:
                            NomeSocial = "AMEX";
                            break;
                        case 605:
                            NomeSocial = "BANCO DO BRASIL";
                            break;
                        case 630:
                        case 639:
                            NomeSocial = "ALIRO";
                            break;
                        case 632:
                            NomeSocial = "VR";
                            break;
                        case 636:
                            NomeSocial = "HS";
                            break;
                        case 666:
                            NomeSocial = "AFFINITY";
                            break;
                        case 667:
                            NomeSocial = "BR";
                            break;
                        case 673:
                            NomeSocial = "YAMAHA";
                            break;
                        case 677:
                            NomeSocial = "EMBRACON";
                            break;
                        case 689:
                            NomeSocial = "SÃO LUCAS";
                            break;
                        case 734:
                            NomeSocial = "RC";
                            break;
                        // Every Id without a table entry, including 0, comes here.
                        default:
                            // At this point NomeSocial reads back the blank value just stored
                            // (uppercased, null kept). So for a nonzero Id, NomeSocialBanco
                            // becomes that blank value. Id 0 gets the one-space marker instead,
                            // which the assignment below clears when Nome is non-blank.
                            NomeSocialBanco = this.Id == 0 ? " " : NomeSocial;
                            // With a blank Nome, the field is written directly, because going
                            // through the setter with a blank value would land in this branch
                            // again without end; null becomes "". Otherwise Nome, already
                            // uppercased by its getter, is assigned through the setter. Trace: Id
                            // 0, Nome "abc" gives banco " ", then NomeSocial "ABC" and banco "".
                            // Id 999 gives banco null, then "ABC".
                            if (String.IsNullOrWhiteSpace(this.Nome))
                                _nomeSocial = this.Nome ?? "";
                            else
                                NomeSocial = this.Nome;
                            // With Id 0 and a blank Nome, NomeSocialBanco is left holding the
                            // one-space marker and NomeSocial reads "".
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Susep, Assistencia, Documento, Codigo, CodigoSusep and CodigoSeguradora all follow one
        /// pattern: the raw value is stored, an uppercased copy is returned, and null stays null.
        /// </summary>
        private String _susep;
        [Log(true)]
        public string Susep { get { return _susep == null ? null : _susep.ToUpper(); } set { _susep = value; } }
        private String _assistencia;
        [Log(true)]
        public string Assistencia { get { return _assistencia == null ? null : _assistencia.ToUpper(); } set { _assistencia = value; } }
        private String _documento;
        /// <summary>
        /// Validate checks this value and Log shows it under "CNPJ". Both read through the getter,
        /// so they see the uppercased text.
        /// </summary>
        [Log(true)]
        public string Documento { get { return _documento == null ? null : _documento.ToUpper(); } set { _documento = value; } }
        /// <summary>
        /// Log prints this as "SIM" or "NÃO".
        /// </summary>
        [Log(true)]
        public bool Ativo { get; set; }
        /// <summary>
        /// Validate rejects values above 999. Null passes, because a lifted comparison with null is
        /// false.
        /// </summary>
        [Log(true)]
        public decimal? Tolerancia { get; set; }
        /// <summary>
        /// Validate rejects values above 999999; null passes, as with Tolerancia.
        /// </summary>
        [Log(true)]
        public decimal? ToleranciaPremio { get; set; }
        private String _observacao;
        /// <summary>
        /// Unlike the other text fields, Observacao is returned as stored, with no uppercasing.
        /// </summary>
        [Log(true)]
        public string Observacao { get { return _observacao; } set { _observacao = value; } }
        /// <summary>
        /// The two link fields carry Log(true), but the Log method below does not write them.
        /// </summary>
        [Log(true), Description("LINK APP ANDROID")]
        public string LinkAppAndroid { get; set; }
        [Log(true), Description("LINK APP IOS")]
        public string LinkAppIos { get; set; }
        /// <summary>
        /// Usuario and Senha carry no attributes and appear in neither Validate nor Log.
        /// </summary>
        public string Usuario { get; set; }
        public string Senha { get; set; }
        private String _codigo;
        /// <summary>
        /// Log shows this under "CÓDIGO COMPANHIA".
        /// </summary>
        public string Codigo { get { return _codigo == null ? null : _codigo.ToUpper(); } set { _codigo = value; } }
        private String _codigoSusep;
        public string CodigoSusep { get { return _codigoSusep == null ? null : _codigoSusep.ToUpper(); } set { _codigoSusep = value; } }
        public Int64? IdRensaro { get; set; }
        private String _codigoSeguradora;
        public string CodigoSeguradora { get { return _codigoSeguradora == null ? null : _codigoSeguradora.ToUpper(); } set { _codigoSeguradora = value; } }
        /// <summary>
        /// Both lists may be null. Log adds a section only for a non-null list, and an empty list
        /// still yields a section with just its header row.
        /// </summary>
        public List<SeguradoraContato> Contatos { get; set; }
        public List<SeguradoraEndereco> Enderecos { get; set; }
        public string CustomId { get; set; }

        /// <summary>
        /// Exposes Validate as a delegate; each read creates a new Func bound to this instance.
        /// JsonIgnore keeps Newtonsoft.Json from writing it out.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<String, String>>> ValidationEvent => Validate;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can extend notification. The null-conditional Invoke skips
        /// the call when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns pairs of field name and message; an empty list means no check failed. The checks
        /// run independently, so one call can report several fields.
        /// </summary>
        public List<KeyValuePair<String, String>> Validate()
        {
            // The parameterless AddValue supplies the list that the later calls append to.
            var list = ValidationHelper.AddValue();
            // A blank Documento is accepted as is; only a non-blank value is passed to
            // ValidacaoDocumento.
            if (!String.IsNullOrWhiteSpace(Documento))
                if (!ValidationHelper.ValidacaoDocumento(Documento))
                {

                    // nameof makes the key the property name, here "Documento", so it stays
                    // correct if the property is renamed.
                    ValidationHelper.AddValue(list, nameof(Documento), Messages.Invalido, true);
                }
            // Example: 1000 is reported; 999 and null are not.
            if (Tolerancia > 999)
            {
                ValidationHelper.AddValue(list, nameof(Tolerancia), Messages.Invalido, true);
            }
            // Example: 999999.01 is reported; 999999 is not.
            if (ToleranciaPremio > 999999)
            {
                ValidationHelper.AddValue(list, nameof(ToleranciaPremio), Messages.Invalido, true);
            }
            return list;
        }

        /// <summary>
        /// Builds a list of sections: main fields first, then contacts, then addresses. Each row is
        /// a tuple whose first item is the label, second the value, and third always "". Rows whose
        /// label ends in "$" carry no value and head the rows after them, and leading spaces in a
        /// label mark its nesting depth.
        /// </summary>
        public List<TupleList> Log()
        {
            var retorno = new List<TupleList>();
            // Blank text becomes "", so no row holds null. Nome, Documento and the other text
            // values come through their getters already uppercased. The two tolerances are
            // formatted by interpolation, which prints null as "" and uses the current culture's
            // decimal separator.
            retorno.Add(new TupleList()
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>()
                {
                    new Tuple<string, string, string>("SEGURADORA",String.IsNullOrWhiteSpace(this.Nome) ? "" : this.Nome,""),
                    new Tuple<string, string, string>("CNPJ",String.IsNullOrWhiteSpace(this.Documento) ? "" : this.Documento,""),
                    new Tuple<string, string, string>("ASSISTÊNCIA 24 HORAS",String.IsNullOrWhiteSpace(this.Assistencia) ? "" : this.Assistencia,""),
                    new Tuple<string, string, string>("SUSEP",String.IsNullOrWhiteSpace(this.Susep) ? "" : this.Susep,""),
                    new Tuple<string, string, string>("CÓDIGO COMPANHIA",String.IsNullOrWhiteSpace(this.Codigo) ? "" : this.Codigo,""),
                    new Tuple<string, string, string>("TOLERÂNCIA DE COMISSÃO",$"{this.Tolerancia}",""),
                    new Tuple<string, string, string>("TOLERÂNCIA DE PRÊMIO",$"{this.ToleranciaPremio}",""),
                    new Tuple<string, string, string>("SEGURADORA ATIVA",this.Ativo ? "SIM" : "NÃO",""),
                    new Tuple<string, string, string>("OBSERVAÇÃO",String.IsNullOrWhiteSpace(this.Observacao) ? "" : this.Observacao,""),
                }
            });
            // The section is skipped when Contatos is null; an empty list yields only the
            // "CONTATOS$" row.
            if (Contatos != null)
            {
                // The header row is placed first, so the per-contact rows that the loop appends
                // always follow it.
                var contatos = new ObservableCollection<Tuple<string, string, string>>() { new Tuple<string, string, string>("CONTATOS$", "", "") };
                foreach (var item in this.Contatos)
                {
                    // Numbering is 1-based and comes from IndexOf, which returns the first match.
                    // If the same contact object appears twice, both entries get the first number.
                    // Each IndexOf scans the list, so the work grows with the square of the list
                    // length.
                    contatos.Add(new Tuple<string, string, string>($"   CONTATO {Contatos.IndexOf(item) + 1}$", "", ""));
                    // The contact name is uppercased here; prefix and number are copied as read.
                    contatos.Add(new Tuple<string, string, string>("      NOME", String.IsNullOrWhiteSpace(item.NomeContato) ? "" : item.NomeContato.ToUpper(), ""));
                    // Tipo is nullable here, so a missing type gives "" rather than a call to
                    // GetDescription.
                    contatos.Add(new Tuple<string, string, string>("      TIPO TELEFONE", item.Tipo.HasValue ? item.Tipo.Value.GetDescription() : "", ""));
                    contatos.Add(new Tuple<string, string, string>("      PREFIXO", String.IsNullOrWhiteSpace(item.Prefixo) ? "" : item.Prefixo, ""));
                    contatos.Add(new Tuple<string, string, string>("      TELEFONE", String.IsNullOrWhiteSpace(item.Numero) ? "" : item.Numero, ""));
                }
                // The contacts section is added after the main section, so it always comes second
                // when present.
                retorno.Add(new TupleList()
                {
                    Tuples = contatos
                });
            }
            // Same rules as the contacts section: no section when the list is null, and only the
            // header row when it is empty.
            if (Enderecos != null)
            {
                var enderecos = new ObservableCollection<Tuple<string, string, string>>() { new Tuple<string, string, string>("ENDEREÇOS$", "", "") };
                foreach (var item in this.Enderecos)
                {
                    // Same 1-based numbering as contacts, with the same first-match behaviour of
                    // IndexOf for a repeated object.
                    enderecos.Add(new Tuple<string, string, string>($"   ENDEREÇO {Enderecos.IndexOf(item) + 1}$", "", ""));
                    // Unlike the contact type, the address Tipo goes to GetDescription without any
                    // HasValue check.
                    enderecos.Add(new Tuple<string, string, string>("      TIPO DO ENDEREÇO", item.Tipo.GetDescription(), ""));
                    // Each remaining address field is copied as read, with blanks turned into "".
                    enderecos.Add(new Tuple<string, string, string>("      CEP", String.IsNullOrWhiteSpace(item.Cep) ? "" : item.Cep, ""));
                    enderecos.Add(new Tuple<string, string, string>("      ENDEREÇO", String.IsNullOrWhiteSpace(item.Endereco) ? "" : item.Endereco, ""));
                    enderecos.Add(new Tuple<string, string, string>("      NÚMERO", String.IsNullOrWhiteSpace(item.Numero) ? "" : item.Numero, ""));
                    enderecos.Add(new Tuple<string, string, string>("      COMPLEMENTO", String.IsNullOrWhiteSpace(item.Complemento) ? "" : item.Complemento, ""));
                    enderecos.Add(new Tuple<string, string, string>("      BAIRRO", String.IsNullOrWhiteSpace(item.Bairro) ? "" : item.Bairro, ""));
                    enderecos.Add(new Tuple<string, string, string>("      CIDADE", String.IsNullOrWhiteSpace(item.Cidade) ? "" : item.Cidade, ""));
                    enderecos.Add(new Tuple<string, string, string>("      ESTADO", String.IsNullOrWhiteSpace(item.Estado) ? "" : item.Estado, ""));
                }
                // Appended last, so the address section always follows the contacts section when
                // both are present.
                retorno.Add(new TupleList()
                {
                    Tuples = enderecos
                });
            }
            // A record with both lists null yields a single section. With both lists present, it
            // yields three, in the fixed order main, contacts, addresses.
            return retorno;
        }
    }
}
