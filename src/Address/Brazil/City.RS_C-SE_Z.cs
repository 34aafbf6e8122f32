/*
 * Supplies fixed lists of City objects, one public method per two-letter prefix and initial
 * letter, and each list holds place names that begin with that letter. Every method builds a fresh
 * List<City> through a collection initializer. The initializer calls the City constructor once per
 * name, in the order written, and the method returns the list. No method here reads or writes a
 * field, so a result never depends on which City instance the call is made on or on earlier calls.
 * Letters with no names return an empty list rather than null, so a caller can count or enumerate
 * any result without a null check.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DynamicSite.Address.Brazil
{
    public partial class City
    {


        /// <summary>
        /// Builds the 69 names under C for the RS prefix. As in every method in this class, the
        /// list and each City are created anew on each call, so a caller may sort, filter or add to
        /// the result without changing what later calls return.
        /// </summary>
        public List<City> RS_C()
        {
            // Elements keep the order written, so index 0 is Caçapava do Sul and index 68 is
            // Cruzeiro do Sul. Nothing here sorts the list. An ordinal sort would move Cândido
            // Godói to the end, after Cruzeiro do Sul, because 'â' (U+00E2) compares above every
            // ASCII letter.
            return new List<City>() {
                new City ("Caçapava do Sul"),
new City ("Cacequi"),
new City ("Cachoeira do Sul"),
new City ("Cachoeirinha"),
new City ("Cacique Doble"),
new City ("Caibaté"),
new City ("Caiçara"),
new City ("Camaquã"),
new City ("Camargo"),
new City ("Cambará do Sul"),
new City ("Campestre da Serra"),
new City ("Campina das Missões"),
new City ("Campinas do Sul"),
new City ("Campo Bom"),
new City ("Campo Novo"),
new City ("Campos Borges"),
new City ("Candelária"),
new City ("Cândido Godói"),
new City ("Candiota"),
new City ("Canela"),
new City ("Canguçu"),
new City ("Canoas"),
new City ("Canudos do Vale"),
new City ("Capão Bonito do Sul"),
new City ("Capão da Canoa"),
new City ("Capão do Cipó"),
new City ("Capão do Leão"),
new City ("Capela de Santana"),
new City ("Capitão"),
new City ("Capivari do Sul"),
new City ("Caraá"),
new City ("Carazinho"),
new City ("Carlos Barbosa"),
new City ("Carlos Gomes"),
new City ("Casca"),
new City ("Caseiros"),
new City ("Catuípe"),
new City ("Caxias do Sul"),
new City ("Centenário"),
new City ("Cerrito"),
new City ("Cerro Branco"),
new City ("Cerro Grande"),
new City ("Cerro Grande do Sul"),
new City ("Cerro Largo"),
new City ("Chapada"),
new City ("Charqueadas"),
new City ("Charrua"),
new City ("Chiapetta"),
new City ("Chuí"),
new City ("Chuvisca"),
new City ("Cidreira"),
new City ("Ciríaco"),
new City ("Colinas"),
new City ("Colorado"),
new City ("Condor"),
new City ("Constantina"),
new City ("Coqueiro Baixo"),
new City ("Coqueiros do Sul"),
new City ("Coronel Barros"),
new City ("Coronel Bicaco"),
new City ("Coronel Pilar"),
new City ("Cotiporã"),
new City ("Coxilha"),
new City ("Crissiumal"),
new City ("Cristal"),
new City ("Cristal do Sul"),
new City ("Cruz Alta"),
new City ("Cruzaltense"),
new City ("Cruzeiro do Sul")

            };
        }
        /// <summary>
        /// Returns 13 D names. Dois Irmãos and Dois Irmãos das Missões are separate entries, so a
        /// prefix or contains match on the shorter name hits both, and only an exact comparison
        /// picks one.
        /// </summary>
        public List<City> RS_D()
        {
            // A new list per call means that if one caller removes an entry, a later RS_D call
            // still yields all 13.
            return new List<City>() {
                new City ("David Canabarro"),
new City ("Derrubadas"),
new City ("Dezesseis de Novembro"),
new City ("Dilermando de Aguiar"),
new City ("Dois Irmãos"),
new City ("Dois Irmãos das Missões"),
new City ("Dois Lajeados"),
new City ("Dom Feliciano"),
new City ("Dom Pedrito"),
new City ("Dom Pedro de Alcântara"),
new City ("Dona Francisca"),
new City ("Doutor Maurício Cardoso"),
new City ("Doutor Ricardo")
 

            };
        }
        /// <summary>
        /// Returns the 20 E names, from Eldorado do Sul to Eugênio de Castro. Entre-Ijuís keeps its
        /// hyphen, so a lookup written with a space instead will not equal it.
        /// </summary>
        public List<City> RS_E()
        {
            return new List<City>() {
                new City ("Eldorado do Sul"),
new City ("Encantado"),
new City ("Encruzilhada do Sul"),
new City ("Engenho Velho"),
new City ("Entre Rios do Sul"),
new City ("Entre-Ijuís"),
new City ("Erebango"),
new City ("Erechim"),
new City ("Ernestina"),
new City ("Erval Grande"),
new City ("Erval Seco"),
new City ("Esmeralda"),
new City ("Esperança do Sul"),
new City ("Espumoso"),
new City ("Estação"),
new City ("Estância Velha"),
new City ("Esteio"),
new City ("Estrela"),
new City ("Estrela Velha"),
new City ("Eugênio de Castro")
 

            };
        }
        /// <summary>
        /// Returns 13 F names. Faxinal do Soturno and Faxinalzinho share a stem, so a prefix match
        /// on "Faxinal" returns two results.
        /// </summary>
        public List<City> RS_F()
        {
            return new List<City>() {
                new City ("Fagundes Varela"),
new City ("Farroupilha"),
new City ("Faxinal do Soturno"),
new City ("Faxinalzinho"),
new City ("Fazenda Vilanova"),
new City ("Feliz"),
new City ("Flores da Cunha"),
new City ("Floriano Peixoto"),
new City ("Fontoura Xavier"),
new City ("Formigueiro"),
new City ("Forquetinha"),
new City ("Fortaleza dos Valos"),
new City ("Frederico Westphalen")
 

            };
        }
        /// <summary>
        /// Returns 16 G names. Three begin with Gramado (Gramado, Gramado dos Loureiros, Gramado
        /// Xavier), and only exact equality tells them apart.
        /// </summary>
        public List<City> RS_G()
        {
            return new List<City>() {
                new City ("Garibaldi"),
new City ("Garruchos"),
new City ("Gaurama"),
new City ("General Câmara"),
new City ("Gentil"),
new City ("Getúlio Vargas"),
new City ("Giruá"),
new City ("Glorinha"),
new City ("Gramado"),
new City ("Gramado dos Loureiros"),
new City ("Gramado Xavier"),
new City ("Gravataí"),
new City ("Guabiju"),
new City ("Guaíba"),
new City ("Guaporé"),
new City ("Guarani das Missões")
 

            };
        }
        /// <summary>
        /// Returns the six H names, Harmonia through Humaitá.
        /// </summary>
        public List<City> RS_H()
        {
            return new List<City>() {
                new City ("Harmonia"),
new City ("Herval"),
new City ("Herveiras"),
new City ("Horizontina"),
new City ("Hulha Negra"),
new City ("Humaitá")
 

            };
        }
        public List<City> RS_I()
        {
            return new List<City>() {
                new City ("Ibarama"),
new City ("Ibiaçá"),
new City ("Ibiraiaras"),
new City ("Ibirapuitã"),
new City ("Ibirubá"),
new City ("Igrejinha"),
new City ("Ijuí"),
new City ("Ilópolis"),
new City ("Imbé"),
new City ("Imigrante"),
new City ("Independência"),
new City ("Inhacorá"),
new City ("Ipê"),
new City ("Ipiranga do Sul"),
new City ("Iraí"),
new City ("Itaara"),
new City ("Itacurubi"),
new City ("Itapuca"),
new City ("Itaqui"),
new City ("Itati"),
new City ("Itatiba do Sul"),
new City ("Ivorá"),
new City ("Ivoti")
 

            };
        }
        /// <summary>
        /// Returns nine J names, Jaboticaba through Júlio de Castilhos.
        /// </summary>
        public List<City> RS_J()
        {
            return new List<City>() {
                new City ("Jaboticaba"),
new City ("Jacuizinho"),
new City ("Jacutinga"),
new City ("Jaguarão"),
new City ("Jaguari"),
new City ("Jaquirana"),
new City ("Jari"),
new City ("Jóia"),
new City ("Júlio de Castilhos")
 

            };
        }
        /// <summary>
        /// No RS names under K appear here, so this returns a new empty list. Its Count is 0 and a
        /// foreach over it runs zero times, where a null result would throw.
        /// </summary>
        public List<City> RS_K()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Returns ten L names. Lajeado and Lajeado do Bugre are distinct entries.
        /// </summary>
        public List<City> RS_L()
        {
            return new List<City>() {
                new City ("Lagoa Bonita do Sul"),
new City ("Lagoa dos Três Cantos"),
new City ("Lagoa Vermelha"),
new City ("Lagoão"),
new City ("Lajeado"),
new City ("Lajeado do Bugre"),
new City ("Lavras do Sul"),
new City ("Liberato Salzano"),
new City ("Lindolfo Collor"),
new City ("Linha Nova")
 

            };
        }
        /// <summary>
        /// Returns 30 M names, Maçambara first. Mato Castelhano, Mato Leitão and Mato Queimado
        /// share the word Mato, and Mata is a separate, shorter name that a prefix search on "Mat"
        /// also reaches.
        /// </summary>
        public List<City> RS_M()
        {
            return new List<City>() {
                new City ("Maçambara"),
new City ("Machadinho"),
new City ("Mampituba"),
new City ("Manoel Viana"),
new City ("Maquiné"),
new City ("Maratá"),
new City ("Marau"),
new City ("Marcelino Ramos"),
new City ("Mariana Pimentel"),
new City ("Mariano Moro"),
new City ("Marques de Souza"),
new City ("Mata"),
new City ("Mato Castelhano"),
new City ("Mato Leitão"),
new City ("Mato Queimado"),
new City ("Maximiliano de Almeida"),
new City ("Minas do Leão"),
new City ("Miraguaí"),
new City ("Montauri"),
new City ("Monte Alegre dos Campos"),
new City ("Monte Belo do Sul"),
new City ("Montenegro"),
new City ("Mormaço"),
new City ("Morrinhos do Sul"),
new City ("Morro Redondo"),
new City ("Morro Reuter"),
new City ("Mostardas"),
new City ("Muçum"),
new City ("Muitos Capões"),
new City ("Muliterno")
 

            };
        }
        /// <summary>
        /// Returns 24 N names. Não-Me-Toque keeps its hyphens and capitals, so a case-sensitive
        /// exact match needs exactly that spelling.
        /// </summary>
        public List<City> RS_N()
        {
            return new List<City>() {
                new City ("Não-Me-Toque"),
new City ("Nicolau Vergueiro"),
new City ("Nonoai"),
new City ("Nova Alvorada"),
new City ("Nova Araçá"),
new City ("Nova Bassano"),
new City ("Nova Boa Vista"),
new City ("Nova Bréscia"),
new City ("Nova Candelária"),
new City ("Nova Esperança do Sul"),
new City ("Nova Hartz"),
new City ("Nova Pádua"),
new City ("Nova Palma"),
new City ("Nova Petrópolis"),
new City ("Nova Prata"),
new City ("Nova Ramada"),
new City ("Nova Roma do Sul"),
new City ("Nova Santa Rita"),
new City ("Novo Barreiro"),
new City ("Novo Cabrais"),
new City ("Novo Hamburgo"),
new City ("Novo Machado"),
new City ("Novo Tiradentes"),
new City ("Novo Xingu")
           };
        }
        /// <summary>
        /// Returns a one-element list holding Osório, so Count is 1 and index 0 is the only valid
        /// index.
        /// </summary>
        public List<City> RS_O()
        {
            return new List<City>() {
                new City ("Osório")
          
             };
        }
        /// <summary>
        /// Returns 43 P names, Paim Filho to Putinga. Pinhal, Pinhal da Serra and Pinhal Grande,
        /// plus five names starting with Porto, show how many entries one typed prefix can match.
        /// </summary>
        public List<City> RS_P()
        {
            return new List<City>() {
                new City ("Paim Filho"),
new City ("Palmares do Sul"),
new City ("Palmeira das Missões"),
new City ("Palmitinho"),
new City ("Panambi"),
new City ("Pantano Grande"),
new City ("Paraí"),
new City ("Paraíso do Sul"),
new City ("Pareci Novo"),
new City ("Parobé"),
new City ("Passa Sete"),
new City ("Passo do Sobrado"),
new City ("Passo Fundo"),
new City ("Paulo Bento"),
new City ("Paverama"),
new City ("Pedras Altas"),
new City ("Pedro Osório"),
new City ("Pejuçara"),
new City ("Pelotas"),
new City ("Picada Café"),
new City ("Pinhal"),
new City ("Pinhal da Serra"),
new City ("Pinhal Grande"),
new City ("Pinheirinho do Vale"),
new City ("Pinheiro Machado"),
new City ("Pinto Bandeira"),
new City ("Pirapó"),
new City ("Piratini"),
new City ("Planalto"),
new City ("Poço das Antas"),
new City ("Pontão"),
new City ("Ponte Preta"),
new City ("Portão"),
new City ("Porto Alegre"),
new City ("Porto Lucena"),
new City ("Porto Mauá"),
new City ("Porto Vera Cruz"),
new City ("Porto Xavier"),
new City ("Pouso Novo"),
new City ("Presidente Lucena"),
new City ("Progresso"),
new City ("Protásio Alves"),
new City ("Putinga")
          
             };
        }
        /// <summary>
        /// Returns four Q names. Quinze de Novembro is stored in words, as is Dezesseis de Novembro
        /// under D, so input written with digits will not match either.
        /// </summary>
        public List<City> RS_Q()
        {
            return new List<City>() {
                new City ("Quaraí"),
new City ("Quatro Irmãos"),
new City ("Quevedos"),
new City ("Quinze de Novembro")
          
             };
        }
        /// <summary>
        /// Returns 15 R names. Rio dos Índios, Rio Grande and Rio Pardo share the word Rio, while
        /// Riozinho is one word, so a prefix match on "Rio " with a trailing space leaves Riozinho
        /// out.
        /// </summary>
        public List<City> RS_R()
        {
            return new List<City>() {
                new City ("Redentora"),
new City ("Relvado"),
new City ("Restinga Seca"),
new City ("Rio dos Índios"),
new City ("Rio Grande"),
new City ("Rio Pardo"),
new City ("Riozinho"),
new City ("Roca Sales"),
new City ("Rodeio Bonito"),
new City ("Rolador"),
new City ("Rolante"),
new City ("Ronda Alta"),
new City ("Rondinha"),
new City ("Roque Gonzales"),
new City ("Rosário do Sul")
          
             };
        }
        /// <summary>
        /// Returns 83 S names, the longest list in this class. Entries 28 to 64, São Borja through
        /// São Vicente do Sul, all begin with São, so 37 names answer a prefix search on that word.
        /// </summary>
        public List<City> RS_S()
        {
            // São Martinho in this list also appears in SC_S, so a name string is unique only
            // together with the method it came from.
            return new List<City>() {
                new City ("Sagrada Família"),
new City ("Saldanha Marinho"),
new City ("Salto do Jacuí"),
new City ("Salvador das Missões"),
new City ("Salvador do Sul"),
new City ("Sananduva"),
new City ("Santa Bárbara do Sul"),
new City ("Santa Cecília do Sul"),
new City ("Santa Clara do Sul"),
new City ("Santa Cruz do Sul"),
new City ("Santa Margarida do Sul"),
new City ("Santa Maria"),
new City ("Santa Maria do Herval"),
new City ("Santa Rosa"),
new City ("Santa Tereza"),
new City ("Santa Vitória do Palmar"),
new City ("Santana da Boa Vista"),
new City ("Santana do Livramento"),
new City ("Santiago"),
new City ("Santo Ângelo"),
new City ("Santo Antônio da Patrulha"),
new City ("Santo Antônio das Missões"),
new City ("Santo Antônio do Palma"),
new City ("Santo Antônio do Planalto"),
new City ("Santo Augusto"),
new City ("Santo Cristo"),
new City ("Santo Expedito do Sul"),
new City ("São Borja"),
new City ("São Domingos do Sul"),
new City ("São Francisco de Assis"),
new City ("São Francisco de Paula"),
new City ("São Gabriel"),
new City ("São Jerônimo"),
new City ("São João da Urtiga"),
new City ("São João do Polêsine"),
new City ("São Jorge"),
new City ("São José das Missões"),
new City ("São José do Herval"),
new City ("São José do Hortêncio"),
new City ("São José do Inhacorá"),
new City ("São José do Norte"),
new City ("São José do Ouro"),
new City ("São José do Sul"),
new City ("São José dos Ausentes"),
new City ("São Leopoldo"),
new City ("São Lourenço do Sul"),
new City ("São Luiz Gonzaga"),
new City ("São Marcos"),
new City ("São Martinho"),
new City ("São Martinho da Serra"),
new City ("São Miguel das Missões"),
new City ("São Nicolau"),
new City ("São Paulo das Missões"),
new City ("São Pedro da Serra"),
new City ("São Pedro das Missões"),
new City ("São Pedro do Butiá"),
new City ("São Pedro do Sul"),
new City ("São Sebastião do Caí"),
new City ("São Sepé"),
new City ("São Valentim"),
new City ("São Valentim do Sul"),
new City ("São Valério do Sul"),
new City ("São Vendelino"),
new City ("São Vicente do Sul"),
new City ("Sapiranga"),
new City ("Sapucaia do Sul"),
new City ("Sarandi"),
new City ("Seberi"),
new City ("Sede Nova"),
new City ("Segredo"),
new City ("Selbach"),
new City ("Senador Salgado Filho"),
new City ("Sentinela do Sul"),
new City ("Serafina Corrêa"),
new City ("Sério"),
new City ("Sertão"),
new City ("Sertão Santana"),
new City ("Sete de Setembro"),
new City ("Severiano de Almeida"),
new City ("Silveira Martins"),
new City ("Sinimbu"),
new City ("Sobradinho"),
new City ("Soledade")
          
             };
        }
        /// <summary>
        /// Returns 33 T names. Seven begin with Três, Três Arroios through Três Passos, and they
        /// sit together in the written order.
        /// </summary>
        public List<City> RS_T()
        {
            return new List<City>() {
                new City ("Tabaí"),
new City ("Tapejara"),
new City ("Tapera"),
new City ("Tapes"),
new City ("Taquara"),
new City ("Taquari"),
new City ("Taquaruçu do Sul"),
new City ("Tavares"),
new City ("Tenente Portela"),
new City ("Terra de Areia"),
new City ("Teutônia"),
new City ("Tio Hugo"),
new City ("Tiradentes do Sul"),
new City ("Toropi"),
new City ("Torres"),
new City ("Tramandaí"),
new City ("Travesseiro"),
new City ("Três Arroios"),
new City ("Três Cachoeiras"),
new City ("Três Coroas"),
new City ("Três de Maio"),
new City ("Três Forquilhas"),
new City ("Três Palmeiras"),
new City ("Três Passos"),
new City ("Trindade do Sul"),
new City ("Triunfo"),
new City ("Tucunduva"),
new City ("Tunas"),
new City ("Tupanci do Sul"),
new City ("Tupanciretã"),
new City ("Tupandi"),
new City ("Tuparendi"),
new City ("Turuçu")
          
             };
        }
        /// <summary>
        /// Returns four U names, Ubiretama to Uruguaiana.
        /// </summary>
        public List<City> RS_U()
        {
            return new List<City>() {
                new City ("Ubiretama"),
new City ("União da Serra"),
new City ("Unistalda"),
new City ("Uruguaiana")
          
             };
        }
        /// <summary>
        /// Returns 21 V names. Vista Alegre and Vista Alegre do Prata are both present, so a prefix
        /// match on the first returns two results.
        /// </summary>
        public List<City> RS_V()
        {
            return new List<City>() {
                new City ("Vacaria"),
new City ("Vale do Sol"),
new City ("Vale Real"),
new City ("Vale Verde"),
new City ("Vanini"),
new City ("Venâncio Aires"),
new City ("Vera Cruz"),
new City ("Veranópolis"),
new City ("Vespasiano Correa"),
new City ("Viadutos"),
new City ("Viamão"),
new City ("Vicente Dutra"),
new City ("Victor Graeff"),
new City ("Vila Flores"),
new City ("Vila Lângaro"),
new City ("Vila Maria"),
new City ("Vila Nova do Sul"),
new City ("Vista Alegre"),
new City ("Vista Alegre do Prata"),
new City ("Vista Gaúcha"),
new City ("Vitória das Missões")
          
             };
        }
        /// <summary>
        /// Returns one X name, Xangri-lá, whose hyphen and lowercase "lá" must match exactly in a
        /// case-sensitive comparison. Its declaration before RS_W has no effect on calls.
        /// </summary>
        public List<City> RS_X()
        {
            return new List<City>() {
                new City ("Xangri-lá")
         
             };
        }
        /// <summary>
        /// Returns the single W name, Westfalia, written without diacritics.
        /// </summary>
        public List<City> RS_W()
        {
            return new List<City>() {
                new City ("Westfalia")
         
             };
        }
        /// <summary>
        /// No RS names under Y, so each call returns a new empty list.
        /// </summary>
        public List<City> RS_Y()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// RS_Z also returns an empty list, so among the RS methods in this class, K, Y and Z each
        /// give Count 0.
        /// </summary>
        public List<City> RS_Z()
        {
            List<City> move1 = new List<City>();
            return move1;
        }










        /// <summary>
        /// Begins the SC methods with 21 A names, built anew on every call like the RS lists.
        /// </summary>
        public List<City> SC_A()
        {
            return new List<City>() {
                new City ("Abdon Batista"),
new City ("Abelardo Luz"),
new City ("Agrolândia"),
new City ("Agronômica"),
new City ("Alfredo Wagner"),
new City ("Alto Bela Vista"),
new City ("Anchieta"),
new City ("Angelina"),
new City ("Anita Garibaldi"),
new City ("Anitápolis"),
new City ("Antônio Carlos"),
new City ("Apiúna"),
new City ("Arabutã"),
new City ("Araquari"),
new City ("Araranguá"),
new City ("Armazém"),
new City ("Arroio Trinta"),
new City ("Arvoredo"),
new City ("Ascurra"),
new City ("Atalanta"),
new City ("Aurora")
           };
        }
        /// <summary>
        /// Returns 24 B names. Five begin with Balneário, and a prefix lookup on that word returns
        /// all five together.
        /// </summary>
        public List<City> SC_B()
        {
            return new List<City>() {
                new City ("Balneário Arroio do Silva"),
new City ("Balneário Barra do Sul"),
new City ("Balneário Camboriú"),
new City ("Balneário Gaivota"),
new City ("Balneário Piçarras"),
new City ("Bandeirante"),
new City ("Barra Bonita"),
new City ("Barra Velha"),
new City ("Bela Vista do Toldo"),
new City ("Belmonte"),
new City ("Benedito Novo"),
new City ("Biguaçu"),
new City ("Blumenau"),
new City ("Bocaina do Sul"),
new City ("Bom Jardim da Serra"),
new City ("Bom Jesus"),
new City ("Bom Jesus do Oeste"),
new City ("Bom Retiro"),
new City ("Bombinhas"),
new City ("Botuverá"),
new City ("Braço do Norte"),
new City ("Braço do Trombudo"),
new City ("Brunópolis"),
new City ("Brusque")
           
              };
        }
        /// <summary>
        /// Returns 30 C names. Camboriú here and Balneário Camboriú in SC_B are different entries,
        /// so a contains match on Camboriú spans two methods.
        /// </summary>
        public List<City> SC_C()
        {
            return new List<City>() {
                new City ("Caçador"),
new City ("Caibi"),
new City ("Calmon"),
new City ("Camboriú"),
new City ("Campo Alegre"),
new City ("Campo Belo do Sul"),
new City ("Campo Erê"),
new City ("Campos Novos"),
new City ("Canelinha"),
new City ("Canoinhas"),
new City ("Capão Alto"),
new City ("Capinzal"),
new City ("Capivari de Baixo"),
new City ("Catanduvas"),
new City ("Caxambu do Sul"),
new City ("Celso Ramos"),
new City ("Cerro Negro"),
new City ("Chapadão do Lageado"),
new City ("Chapecó"),
new City ("Cocal do Sul"),
new City ("Concórdia"),
new City ("Cordilheira Alta"),
new City ("Coronel Freitas"),
new City ("Coronel Martins"),
new City ("Correia Pinto"),
new City ("Corupá"),
new City ("Criciúma"),
new City ("Cunha Porã"),
new City ("Cunhataí"),
new City ("Curitibanos")
           
              };
        }
        /// <summary>
        /// Returns four D names, Descanso to Doutor Pedrinho.
        /// </summary>
        public List<City> SC_D()
        {
            return new List<City>() {
                new City ("Descanso"),
new City ("Dionísio Cerqueira"),
new City ("Dona Emma"),
new City ("Doutor Pedrinho")
           
             };
        }
        /// <summary>
        /// Returns three E names.
        /// </summary>
        public List<City> SC_E()
        {
            return new List<City>() {
                new City ("Entre Rios"),
new City ("Ermo"),
new City ("Erval Velho")
           
             };
        }
        /// <summary>
        /// Returns seven F names, Faxinal dos Guedes through Frei Rogério.
        /// </summary>
        public List<City> SC_F()
        {
            return new List<City>() {
                new City ("Faxinal dos Guedes"),
new City ("Flor do Sertão"),
new City ("Florianópolis"),
new City ("Formosa do Sul"),
new City ("Forquilhinha"),
new City ("Fraiburgo"),
new City ("Frei Rogério")
           
             };
        }
        /// <summary>
        /// Returns 12 G names. Governador Celso Ramos here and Celso Ramos in SC_C differ only by
        /// the leading word, so a contains search on Celso Ramos reaches both lists.
        /// </summary>
        public List<City> SC_G()
        {
            return new List<City>() {
                new City ("Galvão"),
new City ("Garopaba"),
new City ("Garuva"),
new City ("Gaspar"),
new City ("Governador Celso Ramos"),
new City ("Grão Pará"),
new City ("Gravatal"),
new City ("Guabiruba"),
new City ("Guaraciaba"),
new City ("Guaramirim"),
new City ("Guarujá do Sul"),
new City ("Guatambú")
           
             };
        }
        /// <summary>
        /// Returns one name, Herval d´Oeste. The mark before Oeste is the acute accent character
        /// U+00B4, not an ASCII apostrophe, so input typed with ' will not compare equal.
        /// </summary>
        public List<City> SC_H()
        {
            return new List<City>() {
                new City ("Herval d´Oeste")
          
             };
        }
        public List<City> SC_I()
        {
            return new List<City>() {
                new City ("Ibiam"),
new City ("Ibicaré"),
new City ("Ibirama"),
new City ("Içara"),
new City ("Ilhota"),
new City ("Imaruí"),
new City ("Imbituba"),
new City ("Imbuia"),
new City ("Indaial"),
new City ("Iomerê"),
new City ("Ipira"),
new City ("Iporã do Oeste"),
new City ("Ipuaçu"),
new City ("Ipumirim"),
new City ("Iraceminha"),
new City ("Irani"),
new City ("Irati"),
new City ("Irineópolis"),
new City ("Itá"),
new City ("Itaiópolis"),
new City ("Itajaí"),
new City ("Itapema"),
new City ("Itapiranga"),
new City ("Itapoá"),
new City ("Ituporanga")
          
             };
        }
        /// <summary>
        /// Returns nine J names, Jaborá through Jupiá.
        /// </summary>
        public List<City> SC_J()
        {
            return new List<City>() {
                new City ("Jaborá"),
new City ("Jacinto Machado"),
new City ("Jaguaruna"),
new City ("Jaraguá do Sul"),
new City ("Jardinópolis"),
new City ("Joaçaba"),
new City ("Joinville"),
new City ("José Boiteux"),
new City ("Jupiá")
          
             };
        }
        /// <summary>
        /// No SC names under K. This returns a new empty list, never null.
        /// </summary>
        public List<City> SC_K()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Returns 12 L names. Lauro Muller is written without an umlaut, so it matches only input
        /// spelled the same way.
        /// </summary>
        public List<City> SC_L()
        {
            return new List<City>() {
                new City ("Lacerdópolis"),
new City ("Lages"),
new City ("Laguna"),
new City ("Lajeado Grande"),
new City ("Laurentino"),
new City ("Lauro Muller"),
new City ("Lebon Régis"),
new City ("Leoberto Leal"),
new City ("Lindóia do Sul"),
new City ("Lontras"),
new City ("Luiz Alves"),
new City ("Luzerna")
          
             };
        }
        /// <summary>
        /// Returns 17 M names. Monte Carlo and Monte Castelo share a first word, as do Morro da
        /// Fumaça and Morro Grande.
        /// </summary>
        public List<City> SC_M()
        {
            return new List<City>() {
                new City ("Macieira"),
new City ("Mafra"),
new City ("Major Gercino"),
new City ("Major Vieira"),
new City ("Maracajá"),
new City ("Maravilha"),
new City ("Marema"),
new City ("Massaranduba"),
new City ("Matos Costa"),
new City ("Meleiro"),
new City ("Mirim Doce"),
new City ("Modelo"),
new City ("Mondaí"),
new City ("Monte Carlo"),
new City ("Monte Castelo"),
new City ("Morro da Fumaça"),
new City ("Morro Grande")
          
             };
        }
        /// <summary>
        /// Returns six N names, Navegantes through Novo Horizonte.
        /// </summary>
        public List<City> SC_N()
        {
            return new List<City>() {
                new City ("Navegantes"),
new City ("Nova Erechim"),
new City ("Nova Itaberaba"),
new City ("Nova Trento"),
new City ("Nova Veneza"),
new City ("Novo Horizonte")
          
             };
        }
        /// <summary>
        /// Returns four O names. Ouro and Ouro Verde both match a prefix search on Ouro.
        /// </summary>
        public List<City> SC_O()
        {
            return new List<City>() {
                new City ("Orleans"),
new City ("Otacílio Costa"),
new City ("Ouro"),
new City ("Ouro Verde")
          };
        }
        /// <summary>
        /// Returns 31 P names. Ponte Alta and Ponte Alta do Norte share leading words, as do the
        /// three Presidente names.
        /// </summary>
        public List<City> SC_P()
        {
            return new List<City>() {
                new City ("Paial"),
new City ("Painel"),
new City ("Palhoça"),
new City ("Palma Sola"),
new City ("Palmeira"),
new City ("Palmitos"),
new City ("Papanduva"),
new City ("Paraíso"),
new City ("Passo de Torres"),
new City ("Passos Maia"),
new City ("Paulo Lopes"),
new City ("Pedras Grandes"),
new City ("Penha"),
new City ("Peritiba"),
new City ("Petrolândia"),
new City ("Pinhalzinho"),
new City ("Pinheiro Preto"),
new City ("Piratuba"),
new City ("Planalto Alegre"),
new City ("Pomerode"),
new City ("Ponte Alta"),
new City ("Ponte Alta do Norte"),
new City ("Ponte Serrada"),
new City ("Porto Belo"),
new City ("Porto União"),
new City ("Pouso Redondo"),
new City ("Praia Grande"),
new City ("Presidente Castello Branco"),
new City ("Presidente Getúlio"),
new City ("Presidente Nereu"),
new City ("Princesa")
          
             };
        }
        /// <summary>
        /// Returns one Q name, Quilombo.
        /// </summary>
        public List<City> SC_Q()
        {
            return new List<City>() {
                new City ("Quilombo")
          
             };
        }
        /// <summary>
        /// Returns 12 R names. Eight in a row, Rio das Antas through Rio Rufino, begin with the
        /// word Rio, and Riqueza follows them.
        /// </summary>
        public List<City> SC_R()
        {
            return new List<City>() {
                new City ("Rancho Queimado"),
new City ("Rio das Antas"),
new City ("Rio do Campo"),
new City ("Rio do Oeste"),
new City ("Rio do Sul"),
new City ("Rio dos Cedros"),
new City ("Rio Fortuna"),
new City ("Rio Negrinho"),
new City ("Rio Rufino"),
new City ("Riqueza"),
new City ("Rodeio"),
new City ("Romelândia")
          
             };
        }
        /// <summary>
        /// Returns 40 S names. Santa Rosa de Lima and São Domingos also appear in SE_S, and São
        /// Martinho appears in RS_S, so the same string occurs in more than one group.
        /// </summary>
        public List<City> SC_S()
        {
            return new List<City>() {
                new City ("Salete"),
new City ("Saltinho"),
new City ("Salto Veloso"),
new City ("Sangão"),
new City ("Santa Cecília"),
new City ("Santa Helena"),
new City ("Santa Rosa de Lima"),
new City ("Santa Rosa do Sul"),
new City ("Santa Terezinha"),
new City ("Santa Terezinha do Progresso"),
new City ("Santiago do Sul"),
new City ("Santo Amaro da Imperatriz"),
new City ("São Bento do Sul"),
new City ("São Bernardino"),
new City ("São Bonifácio"),
new City ("São Carlos"),
new City ("São Cristovão do Sul"),
new City ("São Domingos"),
new City ("São Francisco do Sul"),
new City ("São João Batista"),
new City ("São João do Itaperiú"),
new City ("São João do Oeste"),
new City ("São João do Sul"),
new City ("São Joaquim"),
new City ("São José"),
new City ("São José do Cedro"),
new City ("São José do Cerrito"),
new City ("São Lourenço do Oeste"),
new City ("São Ludgero"),
new City ("São Martinho"),
new City ("São Miguel da Boa Vista"),
new City ("São Miguel do Oeste"),
new City ("São Pedro de Alcântara"),
new City ("Saudades"),
new City ("Schroeder"),
new City ("Seara"),
new City ("Serra Alta"),
new City ("Siderópolis"),
new City ("Sombrio"),
new City ("Sul Brasil")
          
             };
        }
        /// <summary>
        /// Returns 15 T names. Timbó and Timbó Grande share a first word, as do Treze de Maio and
        /// Treze Tílias.
        /// </summary>
        public List<City> SC_T()
        {
            return new List<City>() {
                new City ("Taió"),
new City ("Tangará"),
new City ("Tigrinhos"),
new City ("Tijucas"),
new City ("Timbé do Sul"),
new City ("Timbó"),
new City ("Timbó Grande"),
new City ("Três Barras"),
new City ("Treviso"),
new City ("Treze de Maio"),
new City ("Treze Tílias"),
new City ("Trombudo Central"),
new City ("Tubarão"),
new City ("Tunápolis"),
new City ("Turvo")
          
             };
        }
        /// <summary>
        /// Returns four U names, União do Oeste to Urussanga.
        /// </summary>
        public List<City> SC_U()
        {
            return new List<City>() {
                new City ("União do Oeste"),
new City ("Urubici"),
new City ("Urupema"),
new City ("Urussanga")
          
             };
        }
        /// <summary>
        /// Returns six V names. Vargem and Vargem Bonita are separate entries.
        /// </summary>
        public List<City> SC_V()
        {
            return new List<City>() {
                new City ("Vargeão"),
new City ("Vargem"),
new City ("Vargem Bonita"),
new City ("Vidal Ramos"),
new City ("Videira"),
new City ("Vitor Meireles")
          
             };
        }
        /// <summary>
        /// Returns three X names: Xanxerê, Xavantina and Xaxim.
        /// </summary>
        public List<City> SC_X()
        {
            return new List<City>() {
                new City ("Xanxerê"),
new City ("Xavantina"),
new City ("Xaxim")
          
             };
        }
        /// <summary>
        /// Returns the single W name, Witmarsum.
        /// </summary>
        public List<City> SC_W()
        {
            return new List<City>() {
                new City ("Witmarsum")
          
             };
        }

        /// <summary>
        /// No SC names under Y, so a fresh empty list comes back.
        /// </summary>
        public List<City> SC_Y()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Returns one Z name, Zortéa. It is the only Z method in this class with an entry, since
        /// RS_Z and SE_Z return empty lists.
        /// </summary>
        public List<City> SC_Z()
        {
            return new List<City>() {
                new City ("Zortéa")
          
             };
        }














        /// <summary>
        /// Begins the SE methods with five A names. Across SE_A to SE_Z the lists hold 75 names in
        /// total (5+3+9+1+1+2+3+6+2+2+7+6+9+4+11+3+1), and nine of the 26 methods return empty
        /// lists.
        /// </summary>
        public List<City> SE_A()
        {
            return new List<City>() {
                new City ("Amparo de São Francisco"),
new City ("Aquidabã"),
new City ("Aracaju"),
new City ("Arauá"),
new City ("Areia Branca")
          
             };
        }
        /// <summary>
        /// Returns three B names.
        /// </summary>
        public List<City> SE_B()
        {
            return new List<City>() {
                new City ("Barra dos Coqueiros"),
new City ("Boquim"),
new City ("Brejo Grande")
          
             };
        }
        /// <summary>
        /// Returns nine C names. A contains search on São Francisco finds four SE names: Amparo de
        /// São Francisco, Canindé de São Francisco, Santana do São Francisco and São Francisco
        /// itself.
        /// </summary>
        public List<City> SE_C()
        {
            return new List<City>() {
                new City ("Campo do Brito"),
new City ("Canhoba"),
new City ("Canindé de São Francisco"),
new City ("Capela"),
new City ("Carira"),
new City ("Carmópolis"),
new City ("Cedro de São João"),
new City ("Cristinápolis"),
new City ("Cumbe")
          
             };
        }
        /// <summary>
        /// Returns one D name, Divina Pastora.
        /// </summary>
        public List<City> SE_D()
        {
            return new List<City>() {
                new City ("Divina Pastora")
          
             };
        }
        /// <summary>
        /// Returns one E name, Estância.
        /// </summary>
        public List<City> SE_E()
        {
            return new List<City>() {
                new City ("Estância")
          
             };
        }
        /// <summary>
        /// Returns two F names.
        /// </summary>
        public List<City> SE_F()
        {
            return new List<City>() {
                new City ("Feira Nova"),
new City ("Frei Paulo")
          
             };
        }
        /// <summary>
        /// Returns three G names.
        /// </summary>
        public List<City> SE_G()
        {
            return new List<City>() {
                new City ("Gararu"),
new City ("General Maynard"),
new City ("Gracho Cardoso")
          
             };
        }
        /// <summary>
        /// No SE names under H, so this returns a fresh list with Count 0.
        /// </summary>
        public List<City> SE_H()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        public List<City> SE_I()
        {
            return new List<City>() {
                new City ("Ilha das Flores"),
new City ("Indiaroba"),
new City ("Itabaiana"),
new City ("Itabaianinha"),
new City ("Itabi"),
new City ("Itaporanga d´Ajuda")
          
             };
        }
        /// <summary>
        /// Returns two J names.
        /// </summary>
        public List<City> SE_J()
        {
            return new List<City>() {
                new City ("Japaratuba"),
new City ("Japoatã")
          
             };
        }
        /// <summary>
        /// Empty for K, as in the RS and SC groups.
        /// </summary>
        public List<City> SE_K()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Returns two L names, Lagarto and Laranjeiras.
        /// </summary>
        public List<City> SE_L()
        {
            return new List<City>() {
                new City ("Lagarto"),
new City ("Laranjeiras")
          
             };
        }
        /// <summary>
        /// Returns seven M names. Malhada dos Bois and Malhador both start with "Malhad", so that
        /// prefix reaches both.
        /// </summary>
        public List<City> SE_M()
        {
            return new List<City>() {
                new City ("Macambira"),
new City ("Malhada dos Bois"),
new City ("Malhador"),
new City ("Maruim"),
new City ("Moita Bonita"),
new City ("Monte Alegre de Sergipe"),
new City ("Muribeca")
          
             };
        }
        /// <summary>
        /// Returns six N names. Five begin with Nossa Senhora, so that phrase alone cannot pick one
        /// of them.
        /// </summary>
        public List<City> SE_N()
        {
            return new List<City>() {
                new City ("Neópolis"),
new City ("Nossa Senhora Aparecida"),
new City ("Nossa Senhora da Glória"),
new City ("Nossa Senhora das Dores"),
new City ("Nossa Senhora de Lourdes"),
new City ("Nossa Senhora do Socorro")
          
             };
        }
        /// <summary>
        /// No O names, so this returns an empty list.
        /// </summary>
        public List<City> SE_O()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Returns nine P names. Poço Redondo and Poço Verde share their first word.
        /// </summary>
        public List<City> SE_P()
        {
            return new List<City>() {
                new City ("Pacatuba"),
new City ("Pedra Mole"),
new City ("Pedrinhas"),
new City ("Pinhão"),
new City ("Pirambu"),
new City ("Poço Redondo"),
new City ("Poço Verde"),
new City ("Porto da Folha"),
new City ("Propriá")
          
             };
        }
        /// <summary>
        /// Empty for Q, so each call returns a new list with no elements.
        /// </summary>
        public List<City> SE_Q()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Returns four R names.
        /// </summary>
        public List<City> SE_R()
        {
            return new List<City>() {
                new City ("Riachão do Dantas"),
new City ("Riachuelo"),
new City ("Ribeirópolis"),
new City ("Rosário do Catete")
          
             };
        }
        /// <summary>
        /// Returns 11 S names, the longest SE list.
        /// </summary>
        public List<City> SE_S()
        {
            return new List<City>() {
                new City ("Salgado"),
new City ("Santa Luzia do Itanhy"),
new City ("Santa Rosa de Lima"),
new City ("Santana do São Francisco"),
new City ("Santo Amaro das Brotas"),
new City ("São Cristóvão"),
new City ("São Domingos"),
new City ("São Francisco"),
new City ("São Miguel do Aleixo"),
new City ("Simão Dias"),
new City ("Siriri")
          
             };
        }
        /// <summary>
        /// Returns three T names.
        /// </summary>
        public List<City> SE_T()
        {
            return new List<City>() {
                new City ("Telha"),
new City ("Tobias Barreto"),
new City ("Tomar do Geru")
          
             };
        }
        /// <summary>
        /// Returns one U name, Umbaúba.
        /// </summary>
        public List<City> SE_U()
        {
            return new List<City>() {
                new City ("Umbaúba")
          
             };
        }
        /// <summary>
        /// V through Z are empty for SE. This method and the next four each return a new list with
        /// Count 0, so the 75-name SE total comes from letters A to U only.
        /// </summary>
        public List<City> SE_V()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Empty for X.
        /// </summary>
        public List<City> SE_X()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Empty for W.
        /// </summary>
        public List<City> SE_W()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// Empty for Y.
        /// </summary>
        public List<City> SE_Y()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
        /// <summary>
        /// The last method in the class, empty for Z. Like the other empty methods, it returns a
        /// list rather than null.
        /// </summary>
        public List<City> SE_Z()
        {
            List<City> move1 = new List<City>();
            return move1;
        }
    }
}
