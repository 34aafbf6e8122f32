/*
 * Supplies fixed lists of City objects. Each object is made by passing one literal place name to
 * the City constructor, and each method has a prefix-and-letter name such as BA_S or CE_A. In
 * every list shown, each name starts with the letter after the underscore, with an accented first
 * letter such as Á counted as its plain letter. Each call allocates a new List<City> and new City
 * objects and reads no fields, so the methods share no state and need no call order. Letters
 * without names return an empty list, never null.
 */
using System.Collections.Generic;

namespace DynamicSite.Address.Brazil
{
    public partial class City
    {
        /// <summary>
        /// Returns 47 names, all starting with S. A new list is built on each call, so adding or
        /// removing items in a returned list never changes what the next call returns. Prefix
        /// searches over these names are broad: "Santa Cruz" matches two entries, and "São Félix"
        /// matches both "São Félix" and "São Félix do Coribe".
        /// </summary>
        public List<City> BA_S()
        {
            // The collection initializer calls Add once per entry in the order written. So index 0
            // holds "Salinas da Margarida", and Count equals the number of entries listed.
            return new List<City>()
            {
new City("Salinas da Margarida"),
new City("Salvador"),
new City("Santa Bárbara"),
new City("Santa Brígida"),
new City("Santa Cruz Cabrália"),
new City("Santa Cruz da Vitória"),
new City("Santa Inês"),
new City("Santa Luzia"),
new City("Santa Maria da Vitória"),
new City("Santa Rita de Cássia"),
new City("Santa Teresinha"),
new City("Santaluz"),
new City("Santana"),
new City("Santanópolis"),
new City("Santo Amaro"),
new City("Santo Antônio de Jesus"),
new City("Santo Estêvão"),
new City("São Desidério"),
new City("São Domingos"),
new City("São Felipe"),
new City("São Félix"),
new City("São Félix do Coribe"),
new City("São Francisco do Conde"),
new City("São Gabriel"),
new City("São Gonçalo dos Campos"),
new City("São José da Vitória"),
new City("São José do Jacuípe"),
new City("São Miguel das Matas"),
new City("São Sebastião do Passé"),
new City("Sapeaçu"),
new City("Sátiro Dias"),
new City("Saubara"),
new City("Saúde"),
new City("Seabra"),
new City("Sebastião Laranjeiras"),
new City("Senhor do Bonfim"),
new City("Sento Sé"),
new City("Serra do Ramalho"),
new City("Serra Dourada"),
new City("Serra Preta"),
new City("Serrinha"),
new City("Serrolândia"),
new City("Simões Filho"),
new City("Sítio do Mato"),
new City("Sítio do Quinto"),
new City("Sobradinho"),
new City("Souto Soares")
            };
        }
        /// <summary>
        /// Returns 13 T names. The list and every City in it are recreated on each call, so each
        /// call costs 13 City allocations plus the list itself.
        /// </summary>
        public List<City> BA_T()
        {
            return new List<City>()
            {
new City("Tabocas do Brejo Velho"),
new City("Tanhaçu"),
new City("Tanque Novo"),
new City("Tanquinho"),
new City("Taperoá"),
new City("Tapiramutá"),
new City("Teixeira de Freitas"),
new City("Teodoro Sampaio"),
new City("Teofilândia"),
new City("Teolândia"),
new City("Terra Nova"),
new City("Tremedal"),
new City("Tucano")
            };
        }
        /// <summary>
        /// Returns 10 U names. No other entry here begins with "Una", so an exact match and a
        /// prefix match on "Una" find the same single City.
        /// </summary>
        public List<City> BA_U()
        {
            return new List<City>()
            {
new City("Uauá"),
new City("Ubaíra"),
new City("Ubaitaba"),
new City("Ubatã"),
new City("Uibaí"),
new City("Umburanas"),
new City("Una"),
new City("Urandi"),
new City("Uruçuca"),
new City("Utinga")
            };
        }
        /// <summary>
        /// Returns 9 V names. "Vitória da Conquista" contains "Vitória", so a substring search for
        /// "Vitória" hits this entry as well as the exact "Vitória" entries returned by DF_V and
        /// ES_V.
        /// </summary>
        public List<City> BA_V()
        {
            return new List<City>()
            {
new City("Valença"),
new City("Valente"),
new City("Várzea da Roça"),
new City("Várzea do Poço"),
new City("Várzea Nova"),
new City("Varzedo"),
new City("Vera Cruz"),
new City("Vereda"),
new City("Vitória da Conquista")
            };
        }
        /// <summary>
        /// Declared before BA_W although X follows W in the alphabet. Callers reach each method by
        /// name, so declaration order has no effect on results. The returned list has Count 1.
        /// </summary>
        public List<City> BA_X()
        {
            return new List<City>()
            {
new City("Xique-Xique")
            };
        }
        /// <summary>
        /// Returns 3 W names. The same X-before-W declaration order repeats in every later group of
        /// methods.
        /// </summary>
        public List<City> BA_W()
        {
            return new List<City>()
            {
new City("Wagner"),
new City("Wanderley"),
new City("Wenceslau Guimarães")
            };
        }
        /// <summary>
        /// Returns a new empty list with Count 0 rather than null. A caller can foreach over it or
        /// read Count without a null check; the loop body simply runs zero times.
        /// </summary>
        public List<City> BA_Y()
        {
            List<City> city = new List<City>();
            return city;
        }
        /// <summary>
        /// Gives the same empty result as BA_Y. The local-variable form and an empty collection
        /// initializer behave identically.
        /// </summary>
        public List<City> BA_Z()
        {
            List<City> city = new List<City>();
            return city;
        }
/// <summary>
/// Starts the CE_ group, which has one method for each letter A to Z; the K, X, W, Y and Z methods
/// return empty lists. This one returns 20 names.
/// </summary>
public List<City> CE_A()
{
    return new List<City>()
    {
new City("Abaiara"),
new City("Acarape"),
new City("Acaraú"),
new City("Acopiara"),
new City("Aiuaba"),
new City("Alcântaras"),
new City("Altaneira"),
new City("Alto Santo"),
new City("Amontada"),
new City("Antonina do Norte"),
new City("Apuiarés"),
new City("Aquiraz"),
new City("Aracati"),
new City("Aracoiaba"),
new City("Ararendá"),
new City("Araripe"),
new City("Aratuba"),
new City("Arneiroz"),
new City("Assaré"),
new City("Aurora")
    };
}
public List<City> CE_B()
{
    return new List<City>()
    {
new City("Baixio"),
new City("Banabuiú"),
new City("Barbalha"),
new City("Barreira"),
new City("Barro"),
new City("Barroquinha"),
new City("Baturité"),
new City("Beberibe"),
new City("Bela Cruz"),
new City("Boa Viagem"),
new City("Brejo Santo")
    };
}
/// <summary>
/// Returns 22 names. A prefix search on "Crat" returns two of them, "Crateús" and "Crato".
/// </summary>
public List<City> CE_C()
{
    return new List<City>()
    {
new City("Camocim"),
new City("Campos Sales"),
new City("Canindé"),
new City("Capistrano"),
new City("Caridade"),
new City("Cariré"),
new City("Caririaçu"),
new City("Cariús"),
new City("Carnaubal"),
new City("Cascavel"),
new City("Catarina"),
new City("Catunda"),
new City("Caucaia"),
new City("Cedro"),
new City("Chaval"),
new City("Choró"),
new City("Chorozinho"),
new City("Coreaú"),
new City("Crateús"),
new City("Crato"),
new City("Croatá"),
new City("Cruz")
    };
}
/// <summary>
/// Single-entry list, so indexing [0] is valid here. The same index on an empty result, such as
/// CE_K's, throws ArgumentOutOfRangeException.
/// </summary>
public List<City> CE_D()
{
    return new List<City>()
    {
new City("Deputado Irapuan Pinheiro")
    };
}
public List<City> CE_E()
{
    return new List<City>()
    {
new City("Ererê"),
new City("Eusébio")
    };
}
public List<City> CE_F()
{
    return new List<City>()
    {
new City("Farias Brito"),
new City("Forquilha"),
new City("Fortaleza"),
new City("Fortim"),
new City("Frecheirinha")
    };
}
public List<City> CE_G()
{
    return new List<City>()
    {
new City("General Sampaio"),
new City("Graça"),
new City("Granja"),
new City("Granjeiro"),
new City("Groaíras"),
new City("Guaiúba"),
new City("Guaraciaba do Norte"),
new City("Guaramiranga")
    };
}
/// <summary>
/// "Hidrolândia" is also returned by GO_H, so two separate City objects are built from the same
/// string. Adding both to a Dictionary keyed by name alone throws on the duplicate key.
/// </summary>
public List<City> CE_H()
{
    return new List<City>()
    {
new City("Hidrolândia"),
new City("Horizonte")
    };
}
public List<City> CE_I()
{
    return new List<City>()
    {
new City("Ibaretama"),
new City("Ibiapina"),
new City("Ibicuitinga"),
new City("Icapuí"),
new City("Icó"),
new City("Iguatu"),
new City("Independência"),
new City("Ipaporanga"),
new City("Ipaumirim"),
new City("Ipu"),
new City("Ipueiras"),
new City("Iracema"),
new City("Irauçuba"),
new City("Itaiçaba"),
new City("Itaitinga"),
new City("Itapagé"),
new City("Itapipoca"),
new City("Itapiúna"),
new City("Itarema"),
new City("Itatira")
    };
}
public List<City> CE_J()
{
    return new List<City>()
    {
new City("Jaguaretama"),
new City("Jaguaribara"),
new City("Jaguaribe"),
new City("Jaguaruana"),
new City("Jardim"),
new City("Jati"),
new City("Jijoca de Jericoacoara"),
new City("Juazeiro do Norte"),
new City("Jucás")
    };
}
/// <summary>
/// Empty: none of the CE_ names here start with K.
/// </summary>
public List<City> CE_K()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> CE_L()
{
    return new List<City>()
    {
new City("Lavras da Mangabeira"),
new City("Limoeiro do Norte")
    };
}
/// <summary>
/// Returns 19 names. "Morrinhos" also appears in GO_M, so telling those two apart needs the method
/// prefix, not the name.
/// </summary>
public List<City> CE_M()
{
    return new List<City>()
    {
new City("Madalena"),
new City("Maracanaú"),
new City("Maranguape"),
new City("Marco"),
new City("Martinópole"),
new City("Massapê"),
new City("Mauriti"),
new City("Meruoca"),
new City("Milagres"),
new City("Milhã"),
new City("Miraíma"),
new City("Missão Velha"),
new City("Mombaça"),
new City("Monsenhor Tabosa"),
new City("Morada Nova"),
new City("Moraújo"),
new City("Morrinhos"),
new City("Mucambo"),
new City("Mulungu")
    };
}
public List<City> CE_N()
{
    return new List<City>()
    {
new City("Nova Olinda"),
new City("Nova Russas"),
new City("Novo Oriente")
    };
}
public List<City> CE_O()
{
    return new List<City>()
    {
new City("Ocara"),
new City("Orós")
    };
}
public List<City> CE_P()
{
    return new List<City>()
    {
new City("Pacajus"),
new City("Pacatuba"),
new City("Pacoti"),
new City("Pacujá"),
new City("Palhano"),
new City("Palmácia"),
new City("Paracuru"),
new City("Paraipaba"),
new City("Parambu"),
new City("Paramoti"),
new City("Pedra Branca"),
new City("Penaforte"),
new City("Pentecoste"),
new City("Pereiro"),
new City("Pindoretama"),
new City("Piquet Carneiro"),
new City("Pires Ferreira"),
new City("Poranga"),
new City("Porteiras"),
new City("Potengi"),
new City("Potiretama")
    };
}
public List<City> CE_Q()
{
    return new List<City>()
    {
new City("Quiterianópolis"),
new City("Quixadá"),
new City("Quixelô"),
new City("Quixeramobim"),
new City("Quixeré")
    };
}
public List<City> CE_R()
{
    return new List<City>()
    {
new City("Redenção"),
new City("Reriutaba"),
new City("Russas")
    };
}
/// <summary>
/// Returns 13 names. "Santana do Acaraú" and "Santana do Cariri" share the prefix "Santana do", so
/// a search on that prefix yields both.
/// </summary>
public List<City> CE_S()
{
    return new List<City>()
    {
new City("Saboeiro"),
new City("Salitre"),
new City("Santa Quitéria"),
new City("Santana do Acaraú"),
new City("Santana do Cariri"),
new City("São Benedito"),
new City("São Gonçalo do Amarante"),
new City("São João do Jaguaribe"),
new City("São Luís do Curu"),
new City("Senador Pompeu"),
new City("Senador Sá"),
new City("Sobral"),
new City("Solonópole")
    };
}
public List<City> CE_T()
{
    return new List<City>()
    {
new City("Tabuleiro do Norte"),
new City("Tamboril"),
new City("Tarrafas"),
new City("Tauá"),
new City("Tejuçuoca"),
new City("Tianguá"),
new City("Trairi"),
new City("Tururu")
    };
}
public List<City> CE_U()
{
    return new List<City>()
    {
new City("Ubajara"),
new City("Umari"),
new City("Umirim"),
new City("Uruburetama"),
new City("Uruoca")
    };
}
public List<City> CE_V()
{
    return new List<City>()
    {
new City("Varjota"),
new City("Várzea Alegre"),
new City("Viçosa do Ceará")
    };
}
/// <summary>
/// CE_X, CE_W, CE_Y and CE_Z all return empty lists built the same way.
/// </summary>
public List<City> CE_X()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> CE_W()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> CE_Y()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> CE_Z()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// Starts the DF_ group of 26 methods, only five of which return names: B, G, T and V one each, and
/// L two. Concatenating all 26 results therefore yields Count 6.
/// </summary>
public List<City> DF_A()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// The only entry is "Brasília". As with every method here, two calls give two distinct City
/// objects built from the same string.
/// </summary>
public List<City> DF_B()
{
    return new List<City>()
    {
new City("Brasília")
    };
}
public List<City> DF_C()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_D()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_E()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_F()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_G()
{
    return new List<City>()
    {
new City("Gama")
    };
}
public List<City> DF_H()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_I()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_J()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_K()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// Two names that share the prefix "Lago"; this is the only DF_ list with more than one entry.
/// </summary>
public List<City> DF_L()
{
    return new List<City>()
    {
new City("Lago Norte"),
new City("Lago Sul")
    };
}
public List<City> DF_M()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_N()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_O()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_P()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_Q()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_R()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_S()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_T()
{
    return new List<City>()
    {
new City("Taguatinga")
    };
}
public List<City> DF_U()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// "Vitória" is also the last entry of ES_V. The two are separate City objects made from the
/// identical string.
/// </summary>
public List<City> DF_V()
{
    return new List<City>()
    {
new City("Vitória")
    };
}
public List<City> DF_X()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_W()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_Y()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> DF_Z()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// Starts the ES_ group. Sixteen of its 26 methods return names, while H, K, O, Q, T, U, X, W, Y
/// and Z return empty lists. This one returns 8 names.
/// </summary>
public List<City> ES_A()
{
    return new List<City>()
    {
new City("Afonso Cláudio"),
new City("Alegre"),
new City("Alfredo Chaves"),
new City("Alto Rio Novo"),
new City("Anchieta"),
new City("Apiacá"),
new City("Aracruz"),
new City("Atilio Vivacqua")
    };
}
public List<City> ES_B()
{
    return new List<City>()
    {
new City("Baixo Guandu"),
new City("Barra de São Francisco"),
new City("Boa Esperança"),
new City("Bom Jesus do Norte"),
new City("Brejetuba")
    };
}
public List<City> ES_C()
{
    return new List<City>()
    {
new City("Cachoeiro de Itapemirim"),
new City("Cariacica"),
new City("Castelo"),
new City("Colatina"),
new City("Conceição da Barra"),
new City("Conceição do Castelo")
    };
}
public List<City> ES_D()
{
    return new List<City>()
    {
new City("Divino de São Lourenço"),
new City("Domingos Martins"),
new City("Dores do Rio Preto")
    };
}
public List<City> ES_E()
{
    return new List<City>()
    {
new City("Ecoporanga")
    };
}
public List<City> ES_F()
{
    return new List<City>()
    {
new City("Fundão")
    };
}
public List<City> ES_G()
{
    return new List<City>()
    {
new City("Governador Lindenberg"),
new City("Guaçuí"),
new City("Guarapari")
    };
}
/// <summary>
/// Empty. The same two-line empty pattern is used for every ES_ letter without names.
/// </summary>
public List<City> ES_H()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_I()
{
    return new List<City>()
    {
new City("Ibatiba"),
new City("Ibiraçu"),
new City("Ibitirama"),
new City("Iconha"),
new City("Irupi"),
new City("Itaguaçu"),
new City("Itapemirim"),
new City("Itarana"),
new City("Iúna")
    };
}
public List<City> ES_J()
{
    return new List<City>()
    {
new City("Jaguaré"),
new City("Jerônimo Monteiro"),
new City("João Neiva")
    };
}
public List<City> ES_K()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_L()
{
    return new List<City>()
    {
new City("Laranja da Terra"),
new City("Linhares")
    };
}
public List<City> ES_M()
{
    return new List<City>()
    {
new City("Mantenópolis"),
new City("Marataízes"),
new City("Marechal Floriano"),
new City("Marilândia"),
new City("Mimoso do Sul"),
new City("Montanha"),
new City("Mucurici"),
new City("Muniz Freire"),
new City("Muqui")
    };
}
public List<City> ES_N()
{
    return new List<City>()
    {
new City("Nova Venécia")
    };
}
public List<City> ES_O()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_P()
{
    return new List<City>()
    {
new City("Pancas"),
new City("Pedro Canário"),
new City("Pinheiros"),
new City("Piúma"),
new City("Ponto Belo"),
new City("Presidente Kennedy")
    };
}
public List<City> ES_Q()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_R()
{
    return new List<City>()
    {
new City("Rio Bananal"),
new City("Rio Novo do Sul")
    };
}
/// <summary>
/// Returns 10 names. A prefix search for "São Domingos" across groups matches "São Domingos do
/// Norte" here as well as the exact "São Domingos" entries of BA_S and GO_S.
/// </summary>
public List<City> ES_S()
{
    return new List<City>()
    {
new City("Santa Leopoldina"),
new City("Santa Maria de Jetibá"),
new City("Santa Teresa"),
new City("São Domingos do Norte"),
new City("São Gabriel da Palha"),
new City("São José do Calçado"),
new City("São Mateus"),
new City("São Roque do Canaã"),
new City("Serra"),
new City("Sooretama")
    };
}
/// <summary>
/// Empty, as is ES_U right after it.
/// </summary>
public List<City> ES_T()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_U()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// Returns 7 names. Three of them, "Vila Pavão", "Vila Valério" and "Vila Velha", share the prefix
/// "Vila".
/// </summary>
public List<City> ES_V()
{
    return new List<City>()
    {
new City("Vargem Alta"),
new City("Venda Nova do Imigrante"),
new City("Viana"),
new City("Vila Pavão"),
new City("Vila Valério"),
new City("Vila Velha"),
new City("Vitória")
    };
}
public List<City> ES_X()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_W()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_Y()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> ES_Z()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// Starts the GO_ group, in which every letter except K, X, W, Y and Z returns names. This one
/// returns 29 names. Three of them begin with the accented "Á", so an ordinal StartsWith("A") is
/// false for them even though they sit in the A list.
/// </summary>
public List<City> GO_A()
{
    return new List<City>()
    {
new City("Abadia de Goiás"),
new City("Abadiânia"),
new City("Acreúna"),
new City("Adelândia"),
new City("Água Fria de Goiás"),
new City("Água Limpa"),
new City("Águas Lindas de Goiás"),
new City("Alexânia"),
new City("Aloândia"),
new City("Alto Horizonte"),
new City("Alto Paraíso de Goiás"),
new City("Alvorada do Norte"),
new City("Amaralina"),
new City("Americano do Brasil"),
new City("Amorinópolis"),
new City("Anápolis"),
new City("Anhanguera"),
new City("Anicuns"),
new City("Aparecida de Goiânia"),
new City("Aparecida do Rio Doce"),
new City("Aporé"),
new City("Araçu"),
new City("Aragarças"),
new City("Aragoiânia"),
new City("Araguapaz"),
new City("Arenópolis"),
new City("Aruanã"),
new City("Aurilândia"),
new City("Avelinópolis")
    };
}
public List<City> GO_B()
{
    return new List<City>()
    {
new City("Baliza"),
new City("Barro Alto"),
new City("Bela Vista de Goiás"),
new City("Bom Jardim de Goiás"),
new City("Bom Jesus de Goiás"),
new City("Bonfinópolis"),
new City("Bonópolis"),
new City("Brazabrantes"),
new City("Britânia"),
new City("Buriti Alegre"),
new City("Buriti de Goiás"),
new City("Buritinópolis")
    };
}
/// <summary>
/// Returns 34 names, the longest list in the GO_ group.
/// </summary>
public List<City> GO_C()
{
    return new List<City>()
    {
new City("Cabeceiras"),
new City("Cachoeira Alta"),
new City("Cachoeira de Goiás"),
new City("Cachoeira Dourada"),
new City("Caçu"),
new City("Caiapônia"),
new City("Caldas Novas"),
new City("Caldazinha"),
new City("Campestre de Goiás"),
new City("Campinaçu"),
new City("Campinorte"),
new City("Campo Alegre de Goiás"),
new City("Campo Limpo de Goiás"),
new City("Campos Belos"),
new City("Campos Verdes"),
new City("Carmo do Rio Verde"),
new City("Castelândia"),
new City("Catalão"),
new City("Caturaí"),
new City("Cavalcante"),
new City("Ceres"),
new City("Cezarina"),
new City("Chapadão do Céu"),
new City("Cidade Ocidental"),
new City("Cocalzinho de Goiás"),
new City("Colinas do Sul"),
new City("Córrego do Ouro"),
new City("Corumbá de Goiás"),
new City("Corumbaíba"),
new City("Cristalina"),
new City("Cristianópolis"),
new City("Crixás"),
new City("Cromínia"),
new City("Cumari")
    };
}
public List<City> GO_D()
{
    return new List<City>()
    {
new City("Damianópolis"),
new City("Damolândia"),
new City("Davinópolis"),
new City("Diorama"),
new City("Divinópolis de Goiás"),
new City("Doverlândia")
    };
}
public List<City> GO_E()
{
    return new List<City>()
    {
new City("Edealina"),
new City("Edéia"),
new City("Estrela do Norte")
    };
}
public List<City> GO_F()
{
    return new List<City>()
    {
new City("Faina"),
new City("Fazenda Nova"),
new City("Firminópolis"),
new City("Flores de Goiás"),
new City("Formosa"),
new City("Formoso")
    };
}
public List<City> GO_G()
{
    return new List<City>()
    {
new City("Gameleira de Goiás"),
new City("Goianápolis"),
new City("Goiandira"),
new City("Goianésia"),
new City("Goiânia"),
new City("Goianira"),
new City("Goiás"),
new City("Goiatuba"),
new City("Gouvelândia"),
new City("Guapó"),
new City("Guaraíta"),
new City("Guarani de Goiás"),
new City("Guarinos")
    };
}
/// <summary>
/// "Hidrolândia" duplicates the CE_H entry of the same name.
/// </summary>
public List<City> GO_H()
{
    return new List<City>()
    {
new City("Heitoraí"),
new City("Hidrolândia"),
new City("Hidrolina")
    };
}
public List<City> GO_I()
{
    return new List<City>()
    {
new City("Iaciara"),
new City("Inaciolândia"),
new City("Indiara"),
new City("Inhumas"),
new City("Ipameri"),
new City("Ipiranga de Goiás"),
new City("Iporá"),
new City("Israelândia"),
new City("Itaberaí"),
new City("Itaguari"),
new City("Itaguaru"),
new City("Itajá"),
new City("Itapaci"),
new City("Itapirapuã"),
new City("Itapuranga"),
new City("Itarumã"),
new City("Itauçu"),
new City("Itumbiara"),
new City("Ivolândia")
    };
}
public List<City> GO_J()
{
    return new List<City>()
    {
new City("Jandaia"),
new City("Jaraguá"),
new City("Jataí"),
new City("Jaupaci"),
new City("Jesúpolis"),
new City("Joviânia"),
new City("Jussara")
    };
}
/// <summary>
/// The only GO_ letter before X that returns an empty list.
/// </summary>
public List<City> GO_K()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> GO_L()
{
    return new List<City>()
    {
new City("Lagoa Santa"),
new City("Leopoldo de Bulhões"),
new City("Luziânia")
    };
}
/// <summary>
/// Returns 20 names. "Montividiu" is both a whole entry and the start of "Montividiu do Norte", so
/// exact and prefix matches differ here.
/// </summary>
public List<City> GO_M()
{
    return new List<City>()
    {
new City("Mairipotaba"),
new City("Mambaí"),
new City("Mara Rosa"),
new City("Marzagão"),
new City("Matrinchã"),
new City("Maurilândia"),
new City("Mimoso de Goiás"),
new City("Minaçu"),
new City("Mineiros"),
new City("Moiporá"),
new City("Monte Alegre de Goiás"),
new City("Montes Claros de Goiás"),
new City("Montividiu"),
new City("Montividiu do Norte"),
new City("Morrinhos"),
new City("Morro Agudo de Goiás"),
new City("Mossâmedes"),
new City("Mozarlândia"),
new City("Mundo Novo"),
new City("Mutunópolis")
    };
}
public List<City> GO_N()
{
    return new List<City>()
    {
new City("Nazário"),
new City("Nerópolis"),
new City("Niquelândia"),
new City("Nova América"),
new City("Nova Aurora"),
new City("Nova Crixás"),
new City("Nova Glória"),
new City("Nova Iguaçu de Goiás"),
new City("Nova Roma"),
new City("Nova Veneza"),
new City("Novo Brasil"),
new City("Novo Gama"),
new City("Novo Planalto")
    };
}
public List<City> GO_O()
{
    return new List<City>()
    {
new City("Orizona"),
new City("Ouro Verde de Goiás"),
new City("Ouvidor")
    };
}
public List<City> GO_P()
{
    return new List<City>()
    {
new City("Padre Bernardo"),
new City("Palestina de Goiás"),
new City("Palmeiras de Goiás"),
new City("Palmelo"),
new City("Palminópolis"),
new City("Panamá"),
new City("Paranaiguara"),
new City("Paraúna"),
new City("Perolândia"),
new City("Petrolina de Goiás"),
new City("Pilar de Goiás"),
new City("Piracanjuba"),
new City("Piranhas"),
new City("Pirenópolis"),
new City("Pires do Rio"),
new City("Planaltina"),
new City("Pontalina"),
new City("Porangatu"),
new City("Porteirão"),
new City("Portelândia"),
new City("Posse"),
new City("Professor Jamil")
    };
}
public List<City> GO_Q()
{
    return new List<City>()
    {
new City("Quirinópolis")
    };
}
public List<City> GO_R()
{
    return new List<City>()
    {
new City("Rialma"),
new City("Rianápolis"),
new City("Rio Quente"),
new City("Rio Verde"),
new City("Rubiataba")
    };
}
/// <summary>
/// Returns 29 names. "São João d´Aliança" and "Sítio d´Abadia" contain the acute-accent character ´
/// rather than an apostrophe. An ordinal comparison treats those as different characters, so text
/// typed with ' does not equal these entries.
/// </summary>
public List<City> GO_S()
{
    return new List<City>()
    {
new City("Sanclerlândia"),
new City("Santa Bárbara de Goiás"),
new City("Santa Cruz de Goiás"),
new City("Santa Fé de Goiás"),
new City("Santa Helena de Goiás"),
new City("Santa Isabel"),
new City("Santa Rita do Araguaia"),
new City("Santa Rita do Novo Destino"),
new City("Santa Rosa de Goiás"),
new City("Santa Tereza de Goiás"),
new City("Santa Terezinha de Goiás"),
new City("Santo Antônio da Barra"),
new City("Santo Antônio de Goiás"),
new City("Santo Antônio do Descoberto"),
new City("São Domingos"),
new City("São Francisco de Goiás"),
new City("São João da Paraúna"),
new City("São João d´Aliança"),
new City("São Luís de Montes Belos"),
new City("São Luíz do Norte"),
new City("São Miguel do Araguaia"),
new City("São Miguel do Passa Quatro"),
new City("São Patrício"),
new City("São Simão"),
new City("Senador Canedo"),
new City("Serranópolis"),
new City("Silvânia"),
new City("Simolândia"),
new City("Sítio d´Abadia")
    };
}
public List<City> GO_T()
{
    return new List<City>()
    {
new City("Taquaral de Goiás"),
new City("Teresina de Goiás"),
new City("Terezópolis de Goiás"),
new City("Três Ranchos"),
new City("Trindade"),
new City("Trombas"),
new City("Turvânia"),
new City("Turvelândia")
    };
}
public List<City> GO_U()
{
    return new List<City>()
    {
new City("Uirapuru"),
new City("Uruaçu"),
new City("Uruana"),
new City("Urutaí")
    };
}
public List<City> GO_V()
{
    return new List<City>()
    {
new City("Valparaíso de Goiás"),
new City("Varjão"),
new City("Vianópolis"),
new City("Vicentinópolis"),
new City("Vila Boa"),
new City("Vila Propício")
    };
}
/// <summary>
/// GO_X, GO_W, GO_Y and GO_Z close the group with empty lists.
/// </summary>
public List<City> GO_X()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> GO_W()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> GO_Y()
{
    List<City> city = new List<City>();
    return city;
}
public List<City> GO_Z()
{
    List<City> city = new List<City>();
    return city;
}
/// <summary>
/// Last method in the class; it returns 18 names. A prefix search on "Alto Alegre" yields two of
/// them, "Alto Alegre do Maranhão" and "Alto Alegre do Pindaré".
/// </summary>
public List<City> MA_A()
{
    return new List<City>()
    {
new City("Açailândia"),
new City("Afonso Cunha"),
new City("Alcântara"),
new City("Aldeias Altas"),
new City("Altamira do Maranhão"),
new City("Alto Alegre do Maranhão"),
new City("Alto Alegre do Pindaré"),
new City("Alto Parnaíba"),
new City("Amapá do Maranhão"),
new City("Amarante do Maranhão"),
new City("Anajatuba"),
new City("Anapurus"),
new City("Apicum-Açu"),
new City("Araguanã"),
new City("Araioses"),
new City("Arame"),
new City("Arari"),
new City("Axixá")
    };
}
}
}
