/*
 * Supplies fixed lists of Brazilian city names as City objects, grouped by a two-letter prefix and
 * by the first letter of each name. Every list method builds a new List<City> from literals on
 * each call, so the methods share no state and need no call order. Callers can change a returned
 * list without affecting later calls. The methods are instance members that never read the
 * instance, so any City, even one made with the parameterless constructor, can be used to call
 * them. Letters with no names return an empty list rather than null.
 */
using System.Collections.Generic;
using System.Web;

namespace DynamicSite.Address.Brazil
{
    public partial class City
    {
        /// <summary>
        /// Holds the name exactly as passed in, with accents and the ´ character kept. There is no
        /// trimming, normalisation or null check, so Name stays null when the parameterless
        /// constructor is used and nothing sets it afterwards.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Leaves Name null, which is enough for calling the list methods because they ignore the
        /// instance's own Name.
        /// </summary>
        public City() { }
        /// <summary>
        /// Every list entry below is built through this constructor. The argument is stored as
        /// given, so new City(null) is accepted and produces a City whose Name is null.
        /// </summary>
        public City(string name)
        {
            // This is a direct assignment with no copy or check, and Name can still be reassigned
            // later through the public setter.
            this.Name = name;
        }

        /// <summary>
        /// Starts the AC group, which has exactly one method for each letter from A to Z. Each call
        /// allocates a fresh list and fresh City objects, so after AC_A().Add(x) a second call to
        /// AC_A() still returns only the two names here. Code that calls these methods repeatedly
        /// pays for that allocation every time.
        /// </summary>
        public List<City> AC_A() { return new List<City>() { new City("Acrelândia"), new City("Assis Brasil") }; }
        public List<City> AC_B() { return new List<City>() { new City("Brasiléia"), new City("Bujari") }; }
        public List<City> AC_C() { return new List<City>() { new City("Capixaba"), new City("Cruzeiro do Sul") }; }
        /// <summary>
        /// This letter has no names, so it returns a new list with Count 0, never null. Callers can
        /// loop over or count the result without a null test.
        /// </summary>
        public List<City> AC_D() { return new List<City>() { }; }
        public List<City> AC_E() { return new List<City>() { new City("Epitaciolândia") }; }
        public List<City> AC_F() { return new List<City>() { new City("Feijó") }; }
        public List<City> AC_G() { return new List<City>() { }; }
        public List<City> AC_H() { return new List<City>() { }; }
        public List<City> AC_I() { return new List<City>() { }; }
        public List<City> AC_J() { return new List<City>() { new City("Jordão") }; }
        public List<City> AC_K() { return new List<City>() { }; }
        public List<City> AC_L() { return new List<City>() { }; }
        /// <summary>
        /// Names inside a list follow alphabetical order with accents and case ignored. For
        /// example, Mâncio Lima comes before Manoel Urbano because â is compared like a, so mancio
        /// sorts before manoel. A plain ordinal sort would put Mâncio last, since â has a higher
        /// code than any unaccented letter. Count here is 3.
        /// </summary>
        public List<City> AC_M() { return new List<City>() { new City("Mâncio Lima"), new City("Manoel Urbano"), new City("Marechal Thaumaturgo") }; }
        public List<City> AC_N() { return new List<City>() { }; }
        public List<City> AC_O() { return new List<City>() { }; }
        public List<City> AC_P() { return new List<City>() { new City("Plácido de Castro"), new City("Porto Acre"), new City("Porto Walter") }; }
        public List<City> AC_Q() { return new List<City>() { }; }
        /// <summary>
        /// Because no instance state is read, new City().AC_R() returns Rio Branco and Rodrigues
        /// Alves, even though that City's own Name is null.
        /// </summary>
        public List<City> AC_R() { return new List<City>() { new City("Rio Branco"), new City("Rodrigues Alves") }; }
        public List<City> AC_S() { return new List<City>() { new City("Santa Rosa do Purus"), new City("Sena Madureira"), new City("Senador Guiomard") }; }
        public List<City> AC_T() { return new List<City>() { new City("Tarauacá") }; }
        public List<City> AC_U() { return new List<City>() { }; }
        public List<City> AC_V() { return new List<City>() { }; }
        /// <summary>
        /// X is declared before W in each group. Declaration order has no effect on calls by name,
        /// and this prefix still covers every letter from A to Z exactly once.
        /// </summary>
        public List<City> AC_X() { return new List<City>() { new City("Xapuri") }; }
        public List<City> AC_W() { return new List<City>() { }; }
        public List<City> AC_Y() { return new List<City>() { }; }
        public List<City> AC_Z() { return new List<City>() { }; }

        /// <summary>
        /// Starts the AL group, which is built the same way as AC: one method per letter, each
        /// returning a new list on every call.
        /// </summary>
        public List<City> AL_A() { return new List<City>() { new City("Anadia"), new City("Arapiraca"), new City("Atalaia") }; }
        /// <summary>
        /// Barra de Santo Antônio comes before Barra de São Miguel because, with accents ignored,
        /// santo and sao are decided at their third letter, where n sorts before o.
        /// </summary>
        public List<City> AL_B() { return new List<City>() { new City("Barra de Santo Antônio"), new City("Barra de São Miguel"), new City("Batalha"), new City("Belém"), new City("Belo Monte"), new City("Boca da Mata"), new City("Branquinha") }; }
        /// <summary>
        /// Holds 14 names. Chã Preta sits between Carneiros and Coité do Nóia because ã is compared
        /// as a, which gives cha.
        /// </summary>
        public List<City> AL_C() { return new List<City>() { new City("Cacimbinhas"), new City("Cajueiro"), new City("Campestre"), new City("Campo Alegre"), new City("Campo Grande"), new City("Canapi"), new City("Capela"), new City("Carneiros"), new City("Chã Preta"), new City("Coité do Nóia"), new City("Colônia Leopoldina"), new City("Coqueiro Seco"), new City("Coruripe"), new City("Craíbas") }; }
        public List<City> AL_D() { return new List<City>() { new City("Delmiro Gouveia"), new City("Dois Riachos") }; }
        public List<City> AL_E() { return new List<City>() { new City("Estrela de Alagoas") }; }
        public List<City> AL_F() { return new List<City>() { new City("Feira Grande"), new City("Feliz Deserto"), new City("Flexeiras") }; }
        public List<City> AL_G() { return new List<City>() { new City("Girau do Ponciano") }; }
        /// <summary>
        /// Letters without names, such as H here, still get a method, so the AL group answers for
        /// every letter; the result is simply an empty list.
        /// </summary>
        public List<City> AL_H() { return new List<City>() { }; }
        public List<City> AL_I() { return new List<City>() { new City("Ibateguara"), new City("Igaci"), new City("Igreja Nova"), new City("Inhapi") }; }
        public List<City> AL_J() { return new List<City>() { new City("Jacaré dos Homens"), new City("Jacuípe"), new City("Japaratinga"), new City("Jaramataia"), new City("Jequiá da Praia"), new City("Joaquim Gomes"), new City("Jundiá"), new City("Junqueiro") }; }
        public List<City> AL_K() { return new List<City>() { }; }
        public List<City> AL_L() { return new List<City>() { new City("Lagoa da Canoa"), new City("Limoeiro de Anadia") }; }
        public List<City> AL_M() { return new List<City>() { new City("Maceió"), new City("Major Isidoro"), new City("Mar Vermelho"), new City("Maragogi"), new City("Maravilha"), new City("Marechal Deodoro"), new City("Maribondo"), new City("Mata Grande"), new City("Matriz de Camaragibe"), new City("Messias"), new City("Minador do Negrão"), new City("Monteirópolis"), new City("Murici") }; }
        public List<City> AL_N() { return new List<City>() { new City("Novo Lino") }; }
        /// <summary>
        /// The ´ in these names is the acute accent character, not the ASCII apostrophe, so a
        /// comparison typed with ' will not match Olho d´Água das Flores. Olho d´Água Grande comes
        /// after the das and do entries because the order ignores case; an ordinal sort would put
        /// the capital G first.
        /// </summary>
        public List<City> AL_O() { return new List<City>() { new City("Olho d´Água das Flores"), new City("Olho d´Água do Casado"), new City("Olho d´Água Grande"), new City("Olivença"), new City("Ouro Branco") }; }
        /// <summary>
        /// Holds 16 names, the largest AL list. Pão de Açúcar falls between Palmeira dos Índios and
        /// Pariconha because, once ã is read as a, pao sorts after pal and before par.
        /// </summary>
        public List<City> AL_P() { return new List<City>() { new City("Palestina"), new City("Palmeira dos Índios"), new City("Pão de Açúcar"), new City("Pariconha"), new City("Paripueira"), new City("Passo de Camaragibe"), new City("Paulo Jacinto"), new City("Penedo"), new City("Piaçabuçu"), new City("Pilar"), new City("Pindoba"), new City("Piranhas"), new City("Poço das Trincheiras"), new City("Porto Calvo"), new City("Porto de Pedras"), new City("Porto Real do Colégio") }; }
        public List<City> AL_Q() { return new List<City>() { new City("Quebrangulo") }; }
        public List<City> AL_R() { return new List<City>() { new City("Rio Largo"), new City("Roteiro") }; }
        /// <summary>
        /// São Brás follows Santana do Mundaú because, with the tilde ignored, it reads sao, and n
        /// sorts before o.
        /// </summary>
        public List<City> AL_S() { return new List<City>() { new City("Santa Luzia do Norte"), new City("Santana do Ipanema"), new City("Santana do Mundaú"), new City("São Brás"), new City("São José da Laje"), new City("São José da Tapera"), new City("São Luís do Quitunde"), new City("São Miguel dos Campos"), new City("São Miguel dos Milagres"), new City("São Sebastião"), new City("Satuba"), new City("Senador Rui Palmeira") }; }
        /// <summary>
        /// Tanque d´Arca uses the same acute accent character as the Olho d´Água entries, not an
        /// apostrophe.
        /// </summary>
        public List<City> AL_T() { return new List<City>() { new City("Tanque d´Arca"), new City("Taquarana"), new City("Teotônio Vilela"), new City("Traipu") }; }
        public List<City> AL_U() { return new List<City>() { new City("União dos Palmares") }; }
        public List<City> AL_V() { return new List<City>() { new City("Viçosa") }; }
        public List<City> AL_X() { return new List<City>() { }; }
        public List<City> AL_W() { return new List<City>() { }; }
        public List<City> AL_Y() { return new List<City>() { }; }
        public List<City> AL_Z() { return new List<City>() { }; }

        /// <summary>
        /// Starts the AM group. Like the groups above it covers A to Z, and D, K, O, Q, V, W, X, Y
        /// and Z return empty lists.
        /// </summary>
        public List<City> AM_A() { return new List<City>() { new City("Alvarães"), new City("Amaturá"), new City("Anamã"), new City("Anori"), new City("Apuí"), new City("Atalaia do Norte"), new City("Autazes") }; }
        public List<City> AM_B() { return new List<City>() { new City("Barcelos"), new City("Barreirinha"), new City("Benjamin Constant"), new City("Beruri"), new City("Boa Vista do Ramos"), new City("Boca do Acre"), new City("Borba") }; }
        public List<City> AM_C() { return new List<City>() { new City("Caapiranga"), new City("Canutama"), new City("Carauari"), new City("Careiro"), new City("Careiro da Várzea"), new City("Coari"), new City("Codajás") }; }
        public List<City> AM_D() { return new List<City>() { }; }
        public List<City> AM_E() { return new List<City>() { new City("Eirunepé"), new City("Envira") }; }
        public List<City> AM_F() { return new List<City>() { new City("Fonte Boa") }; }
        public List<City> AM_G() { return new List<City>() { new City("Guajará") }; }
        public List<City> AM_H() { return new List<City>() { new City("Humaitá") }; }
        public List<City> AM_I() { return new List<City>() { new City("Ipixuna"), new City("Iranduba"), new City("Itacoatiara"), new City("Itamarati"), new City("Itapiranga") }; }
        public List<City> AM_J() { return new List<City>() { new City("Japurá"), new City("Juruá"), new City("Jutaí") }; }
        public List<City> AM_K() { return new List<City>() { }; }
        public List<City> AM_L() { return new List<City>() { new City("Lábrea") }; }
        /// <summary>
        /// Holds six names. Maraã comes before Maués because, with accents ignored, mara sorts
        /// before maue.
        /// </summary>
        public List<City> AM_M() { return new List<City>() { new City("Manacapuru"), new City("Manaquiri"), new City("Manaus"), new City("Manicoré"), new City("Maraã"), new City("Maués") }; }
        public List<City> AM_N() { return new List<City>() { new City("Nhamundá"), new City("Nova Olinda do Norte"), new City("Novo Airão"), new City("Novo Aripuanã") }; }
        public List<City> AM_O() { return new List<City>() { }; }
        public List<City> AM_P() { return new List<City>() { new City("Parintins"), new City("Pauini"), new City("Presidente Figueiredo") }; }
        public List<City> AM_Q() { return new List<City>() { }; }
        public List<City> AM_R() { return new List<City>() { new City("Rio Preto da Eva") }; }
        /// <summary>
        /// Santo Antônio do Içá precedes São Gabriel da Cachoeira because, once accents are
        /// dropped, santo is compared with sao and n sorts before o.
        /// </summary>
        public List<City> AM_S() { return new List<City>() { new City("Santa Isabel do Rio Negro"), new City("Santo Antônio do Içá"), new City("São Gabriel da Cachoeira"), new City("São Paulo de Olivença"), new City("São Sebastião do Uatumã"), new City("Silves") }; }
        public List<City> AM_T() { return new List<City>() { new City("Tabatinga"), new City("Tapauá"), new City("Tefé"), new City("Tonantins") }; }
        public List<City> AM_U() { return new List<City>() { new City("Uarini"), new City("Urucará"), new City("Urucurituba") }; }
        public List<City> AM_V() { return new List<City>() { }; }
        public List<City> AM_X() { return new List<City>() { }; }
        public List<City> AM_W() { return new List<City>() { }; }
        public List<City> AM_Y() { return new List<City>() { }; }
        public List<City> AM_Z() { return new List<City>() { }; }

        /// <summary>
        /// Starts the AP group, where 15 of the 26 letter methods return an empty list.
        /// </summary>
        public List<City> AP_A() { return new List<City>() { new City("Amapá") }; }
        public List<City> AP_B() { return new List<City>() { }; }
        public List<City> AP_C() { return new List<City>() { new City("Calçoene"), new City("Cutias") }; }
        public List<City> AP_D() { return new List<City>() { }; }
        public List<City> AP_E() { return new List<City>() { }; }
        public List<City> AP_F() { return new List<City>() { new City("Ferreira Gomes") }; }
        public List<City> AP_G() { return new List<City>() { }; }
        public List<City> AP_H() { return new List<City>() { }; }
        public List<City> AP_I() { return new List<City>() { new City("Itaubal") }; }
        public List<City> AP_J() { return new List<City>() { }; }
        public List<City> AP_K() { return new List<City>() { }; }
        public List<City> AP_L() { return new List<City>() { new City("Laranjal do Jari") }; }
        /// <summary>
        /// For Macapá and Mazagão the comparison is settled at the third letter, c before z, so the
        /// accents play no part in this order.
        /// </summary>
        public List<City> AP_M() { return new List<City>() { new City("Macapá"), new City("Mazagão") }; }
        public List<City> AP_N() { return new List<City>() { }; }
        public List<City> AP_O() { return new List<City>() { new City("Oiapoque") }; }
        public List<City> AP_P() { return new List<City>() { new City("Pedra Branca do Amapari"), new City("Porto Grande"), new City("Pracuúba") }; }
        public List<City> AP_Q() { return new List<City>() { }; }
        public List<City> AP_R() { return new List<City>() { }; }
        public List<City> AP_S() { return new List<City>() { new City("Santana"), new City("Serra do Navio") }; }
        public List<City> AP_T() { return new List<City>() { new City("Tartarugalzinho") }; }
        public List<City> AP_U() { return new List<City>() { }; }
        /// <summary>
        /// Vitória do Jari is the only V name in this group, so Count is 1.
        /// </summary>
        public List<City> AP_V() { return new List<City>() { new City("Vitória do Jari") }; }
        public List<City> AP_X() { return new List<City>() { }; }
        public List<City> AP_W() { return new List<City>() { }; }
        public List<City> AP_Y() { return new List<City>() { }; }
        public List<City> AP_Z() { return new List<City>() { }; }

        /// <summary>
        /// Starts the BA group, whose lists are much longer; A alone has 28 names. Abaíra precedes
        /// Abaré because, with accents ignored, abai sorts before abar. Amélia Rodrigues precedes
        /// América Dourada for the same reason, since l sorts before r.
        /// </summary>
        public List<City> BA_A() { return new List<City>() { new City("Abaíra"), new City("Abaré"), new City("Acajutiba"), new City("Adustina"), new City("Aiquara"), new City("Alagoinhas"), new City("Alcobaça"), new City("Almadina"), new City("Amargosa"), new City("Amélia Rodrigues"), new City("América Dourada"), new City("Anagé"), new City("Andaraí"), new City("Andorinha"), new City("Angical"), new City("Anguera"), new City("Antas"), new City("Antônio Cardoso"), new City("Antônio Gonçalves"), new City("Aporá"), new City("Apuarema"), new City("Araças"), new City("Aracatu"), new City("Araci"), new City("Aramari"), new City("Arataca"), new City("Aratuípe"), new City("Aurelino Leal") }; }
        public List<City> BA_B() { return new List<City>() { new City("Baianópolis"), new City("Baixa Grande"), new City("Banzaê"), new City("Barra"), new City("Barra da Estiva"), new City("Barra do Choça"), new City("Barra do Mendes"), new City("Barra do Rocha"), new City("Barreiras"), new City("Barro Alto"), new City("Barro Preto"), new City("Barrocas"), new City("Belmonte"), new City("Belo Campo"), new City("Biritinga"), new City("Boa Nova"), new City("Boa Vista do Tupim"), new City("Bom Jesus da Lapa"), new City("Bom Jesus da Serra"), new City("Boninal"), new City("Bonito"), new City("Boquira"), new City("Botuporã"), new City("Brejões"), new City("Brejolândia"), new City("Brotas de Macaúbas"), new City("Brumado"), new City("Buerarema"), new City("Buritirama") }; }
        /// <summary>
        /// Holds 59 names, all built on every call. Cândido Sales sits after Candiba and Cícero
        /// Dantas sits after Chorrochó, which only holds when accents are ignored; an ordinal sort
        /// would push both to the end of the C names.
        /// </summary>
        public List<City> BA_C() { return new List<City>() { new City("Caatiba"), new City("Cabaceiras do Paraguaçu"), new City("Cachoeira"), new City("Caculé"), new City("Caém"), new City("Caetanos"), new City("Caetité"), new City("Cafarnaum"), new City("Cairu"), new City("Caldeirão Grande"), new City("Camacan"), new City("Camaçari"), new City("Camamu"), new City("Campo Alegre de Lourdes"), new City("Campo Formoso"), new City("Canápolis"), new City("Canarana"), new City("Canavieiras"), new City("Candeal"), new City("Candeias"), new City("Candiba"), new City("Cândido Sales"), new City("Cansanção"), new City("Canudos"), new City("Capela do Alto Alegre"), new City("Capim Grosso"), new City("Caraíbas"), new City("Caravelas"), new City("Cardeal da Silva"), new City("Carinhanha"), new City("Casa Nova"), new City("Castro Alves"), new City("Catolândia"), new City("Catu"), new City("Caturama"), new City("Central"), new City("Chorrochó"), new City("Cícero Dantas"), new City("Cipó"), new City("Coaraci"), new City("Cocos"), new City("Conceição da Feira"), new City("Conceição do Almeida"), new City("Conceição do Coité"), new City("Conceição do Jacuípe"), new City("Conde"), new City("Condeúba"), new City("Contendas do Sincorá"), new City("Coração de Maria"), new City("Cordeiros"), new City("Coribe"), new City("Coronel João Sá"), new City("Correntina"), new City("Cotegipe"), new City("Cravolândia"), new City("Crisópolis"), new City("Cristópolis"), new City("Cruz das Almas"), new City("Curaçá") }; }
        /// <summary>
        /// Dias d´Ávila carries the acute accent character rather than an ASCII apostrophe, the
        /// same as the ´ names in the AL group.
        /// </summary>
        public List<City> BA_D() { return new List<City>() { new City("Dário Meira"), new City("Dias d´Ávila"), new City("Dom Basílio"), new City("Dom Macedo Costa") }; }
        public List<City> BA_E() { return new List<City>() { new City("Elísio Medrado"), new City("Encruzilhada"), new City("Entre Rios"), new City("Esplanada"), new City("Euclides da Cunha"), new City("Eunápolis") }; }
        public List<City> BA_F() { return new List<City>() { new City("Fátima"), new City("Feira da Mata"), new City("Feira de Santana"), new City("Filadélfia"), new City("Firmino Alves"), new City("Floresta Azul"), new City("Formosa do Rio Preto") }; }
        public List<City> BA_G() { return new List<City>() { new City("Gandu"), new City("Gavião"), new City("Gentio do Ouro"), new City("Glória"), new City("Gongogi"), new City("Governador Mangabeira"), new City("Guajeru"), new City("Guanambi"), new City("Guaratinga") }; }
        public List<City> BA_H() { return new List<City>() { new City("Heliópolis") }; }
        /// <summary>
        /// Holds 60 names, the largest list in this class, so each call allocates 60 City objects
        /// as well as the list.
        /// </summary>
        public List<City> BA_I() { return new List<City>() { new City("Iaçu"), new City("Ibiassucê"), new City("Ibicaraí"), new City("Ibicoara"), new City("Ibicuí"), new City("Ibipeba"), new City("Ibipitanga"), new City("Ibiquera"), new City("Ibirapitanga"), new City("Ibirapuã"), new City("Ibirataia"), new City("Ibitiara"), new City("Ibititá"), new City("Ibotirama"), new City("Ichu"), new City("Igaporã"), new City("Igrapiúna"), new City("Iguaí"), new City("Ilhéus"), new City("Inhambupe"), new City("Ipecaetá"), new City("Ipiaú"), new City("Ipirá"), new City("Ipupiara"), new City("Irajuba"), new City("Iramaia"), new City("Iraquara"), new City("Irará"), new City("Irecê"), new City("Itabela"), new City("Itaberaba"), new City("Itabuna"), new City("Itacaré"), new City("Itaeté"), new City("Itagi"), new City("Itagibá"), new City("Itagimirim"), new City("Itaguaçu da Bahia"), new City("Itaju do Colônia"), new City("Itajuípe"), new City("Itamaraju"), new City("Itamari"), new City("Itambé"), new City("Itanagra"), new City("Itanhém"), new City("Itaparica"), new City("Itapé"), new City("Itapebi"), new City("Itapetinga"), new City("Itapicuru"), new City("Itapitanga"), new City("Itaquara"), new City("Itarantim"), new City("Itatim"), new City("Itiruçu"), new City("Itiúba"), new City("Itororó"), new City("Ituaçu"), new City("Ituberá"), new City("Iuiú") }; }
        public List<City> BA_J() { return new List<City>() { new City("Jaborandi"), new City("Jacaraci"), new City("Jacobina"), new City("Jaguaquara"), new City("Jaguarari"), new City("Jaguaripe"), new City("Jandaíra"), new City("Jequié"), new City("Jeremoabo"), new City("Jiquiriçá"), new City("Jitaúna"), new City("João Dourado"), new City("Juazeiro"), new City("Jucuruçu"), new City("Jussara"), new City("Jussari"), new City("Jussiape") }; }
        /// <summary>
        /// No BA names begin with K, so this returns an empty list, as every K method in the class
        /// does.
        /// </summary>
        public List<City> BA_K() { return new List<City>() { }; }
        public List<City> BA_L() { return new List<City>() { new City("Lafaiete Coutinho"), new City("Lagoa Real"), new City("Laje"), new City("Lajedão"), new City("Lajedinho"), new City("Lajedo do Tabocal"), new City("Lamarão"), new City("Lapão"), new City("Lauro de Freitas"), new City("Lençóis"), new City("Licínio de Almeida"), new City("Livramento de Nossa Senhora"), new City("Luís Eduardo Magalhães") }; }
        public List<City> BA_M() { return new List<City>() { new City("Macajuba"), new City("Macarani"), new City("Macaúbas"), new City("Macururé"), new City("Madre de Deus"), new City("Maetinga"), new City("Maiquinique"), new City("Mairi"), new City("Malhada"), new City("Malhada de Pedras"), new City("Manoel Vitorino"), new City("Mansidão"), new City("Maracás"), new City("Maragogipe"), new City("Maraú"), new City("Marcionílio Souza"), new City("Mascote"), new City("Mata de São João"), new City("Matina"), new City("Medeiros Neto"), new City("Miguel Calmon"), new City("Milagres"), new City("Mirangaba"), new City("Mirante"), new City("Monte Santo"), new City("Morpará"), new City("Morro do Chapéu"), new City("Mortugaba"), new City("Mucugê"), new City("Mucuri"), new City("Mulungu do Morro"), new City("Mundo Novo"), new City("Muniz Ferreira"), new City("Muquém de São Francisco"), new City("Muritiba"), new City("Mutuípe") }; }
        public List<City> BA_N() { return new List<City>() { new City("Nazaré"), new City("Nilo Peçanha"), new City("Nordestina"), new City("Nova Canaã"), new City("Nova Fátima"), new City("Nova Ibiá"), new City("Nova Itarana"), new City("Nova Redenção"), new City("Nova Soure"), new City("Nova Viçosa"), new City("Novo Horizonte"), new City("Novo Triunfo") }; }
        public List<City> BA_O() { return new List<City>() { new City("Olindina"), new City("Oliveira dos Brejinhos"), new City("Ouriçangas"), new City("Ourolândia") }; }
        /// <summary>
        /// Pé de Serra sorts before Pedrão because, with the accent dropped, both begin with pe and
        /// then the space sorts ahead of d. Pau Brasil precedes Paulo Afonso for the same reason.
        /// </summary>
        public List<City> BA_P() { return new List<City>() { new City("Palmas de Monte Alto"), new City("Palmeiras"), new City("Paramirim"), new City("Paratinga"), new City("Paripiranga"), new City("Pau Brasil"), new City("Paulo Afonso"), new City("Pé de Serra"), new City("Pedrão"), new City("Pedro Alexandre"), new City("Piatã"), new City("Pilão Arcado"), new City("Pindaí"), new City("Pindobaçu"), new City("Pintadas"), new City("Piraí do Norte"), new City("Piripá"), new City("Piritiba"), new City("Planaltino"), new City("Planalto"), new City("Poções"), new City("Pojuca"), new City("Ponto Novo"), new City("Porto Seguro"), new City("Potiraguá"), new City("Prado"), new City("Presidente Dutra"), new City("Presidente Jânio Quadros"), new City("Presidente Tancredo Neves") }; }
        public List<City> BA_Q() { return new List<City>() { new City("Queimadas"), new City("Quijingue"), new City("Quixabeira") }; }
        /// <summary>
        /// Riachão das Neves and Riachão do Jacuípe come before Riacho de Santana because, once ã
        /// is read as a, riachao is compared with riacho and a sorts before o at that position.
        /// </summary>
        public List<City> BA_R() { return new List<City>() { new City("Rafael Jambeiro"), new City("Remanso"), new City("Retirolândia"), new City("Riachão das Neves"), new City("Riachão do Jacuípe"), new City("Riacho de Santana"), new City("Ribeira do Amparo"), new City("Ribeira do Pombal"), new City("Ribeirão do Largo"), new City("Rio de Contas"), new City("Rio do Antônio"), new City("Rio do Pires"), new City("Rio Real"), new City("Rodelas"), new City("Ruy Barbosa") }; }
    }
}
