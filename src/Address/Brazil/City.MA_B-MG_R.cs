/*
 * Builds lists of City objects grouped by a two-letter prefix and an initial letter. Each public
 * method named PREFIX_LETTER creates a new List<City> from the literal names written inside it and
 * returns that list. The methods share no state and can be called in any order. Every call
 * allocates a new list and new City instances, so a caller may sort, filter or append to a result
 * without changing what later calls return. Letters with no entries return an empty list rather
 * than null, so callers can loop over any letter without a null check.
 */
using System;
using System.Collections.Generic;

namespace DynamicSite.Address.Brazil
{
    /**
     * <summary>
     * Uma lista que contém todas as cidades do Brasil cadastradas.
     * </summary>
     * 
     * <remarks>
     * Esta lista esta organizada em partes conforme o estado que cada cidade pertence.
     * 
     * <example>
     * Exemplo:
     * <code>
     * foreach (City city in address.City.>StateShortName<()
     * {
     *     Console.WriteLine(city.Name);
     * }
     * </code>
     * </example>
     * </remarks>
     * 
     */ 
    public partial class City
    {
    /// <summary>
    /// Returns the 23 MA names starting with B, in the order written, which is the order callers
    /// see. Because the list is built inside the method on each call, two calls give two separate
    /// lists, and clearing one leaves the other intact.
    /// </summary>
    public List<City> MA_B()
    {
    // The collection initializer calls Add once per entry, so each name goes to the City
    // constructor in turn. An exception thrown by that constructor would stop the method before
    // any list is returned.
    return new List<City>() {
    new City("Bacabal"),
    new City("Bacabeira"),
    new City("Bacuri"),
    new City("Bacurituba"),
    new City("Balsas"),
    new City("Barão de Grajaú"),
    new City("Barra do Corda"),
    new City("Barreirinhas"),
    new City("Bela Vista do Maranhão"),
    new City("Belágua"),
    new City("Benedito Leite"),
    new City("Bequimão"),
    new City("Bernardo do Mearim"),
    new City("Boa Vista do Gurupi"),
    new City("Bom Jardim"),
    new City("Bom Jesus das Selvas"),
    new City("Bom Lugar"),
    new City("Brejo"),
    new City("Brejo de Areia"),
    new City("Buriti"),
    new City("Buriti Bravo"),
    new City("Buriticupu"),
    new City("Buritirana")
    };
    }
    /// <summary>
    /// Returns the 22 MA names starting with C. "Colinas" here and "Nova Colinas" under MA_N are
    /// separate entries, so a search by exact name finds only one of them.
    /// </summary>
    public List<City> MA_C()
    {
    // Built the same way as MA_B: a new list with a new City per name on every call.
    return new List<City>() {
    new City("Cachoeira Grande"),
    new City("Cajapió"),
    new City("Cajari"),
    new City("Campestre do Maranhão"),
    new City("Cândido Mendes"),
    new City("Cantanhede"),
    new City("Capinzal do Norte"),
    new City("Carolina"),
    new City("Carutapera"),
    new City("Caxias"),
    new City("Cedral"),
    new City("Central do Maranhão"),
    new City("Centro do Guilherme"),
    new City("Centro Novo do Maranhão"),
    new City("Chapadinha"),
    new City("Cidelândia"),
    new City("Codó"),
    new City("Coelho Neto"),
    new City("Colinas"),
    new City("Conceição do Lago-Açu"),
    new City("Coroatá"),
    new City("Cururupu")
    };
    }
    /// <summary>
    /// Returns the three MA names starting with D. Short groups are built exactly like the long
    /// ones, so callers need no special case for them.
    /// </summary>
    public List<City> MA_D()
    {
    // The list holds three entries, so Count is 3 and the valid indexes are 0 to 2.
    return new List<City>() {
    new City("Davinópolis"),
    new City("Dom Pedro"),
    new City("Duque Bacelar")
    };
    }
    /// <summary>
    /// Returns the two MA names starting with E, Esperantinópolis and Estreito, in that order.
    /// </summary>
    public List<City> MA_E()
    {
    return new List<City>() {
    new City("Esperantinópolis"),
    new City("Estreito")
    };
    }
    /// <summary>
    /// Returns the five MA names starting with F, each wrapped in a new City on every call.
    /// </summary>
    public List<City> MA_F()
    {
    return new List<City>() {
    new City("Feira Nova do Maranhão"),
    new City("Fernando Falcão"),
    new City("Formosa da Serra Negra"),
    new City("Fortaleza dos Nogueiras"),
    new City("Fortuna")
    };
    }
    /// <summary>
    /// Returns the eleven MA names starting with G. Seven of them share the prefix "Governador", so
    /// a prefix search for "Gov" matches seven of the eleven entries.
    /// </summary>
    public List<City> MA_G()
    {
    return new List<City>() {
    new City("Godofredo Viana"),
    new City("Gonçalves Dias"),
    new City("Governador Archer"),
    new City("Governador Edison Lobão"),
    new City("Governador Eugênio Barros"),
    new City("Governador Luiz Rocha"),
    new City("Governador Newton Bello"),
    new City("Governador Nunes Freire"),
    new City("Graça Aranha"),
    new City("Grajaú"),
    new City("Guimarães")
    };
    }
    /// <summary>
    /// Returns a list with a single MA entry starting with H. Callers get a one-element list, not a
    /// bare City, so code that reads the result still works when a letter has one name.
    /// </summary>
    public List<City> MA_H()
    {
    return new List<City>() {
    new City("Humberto de Campos")
    };
    }
    /// <summary>
    /// Returns the seven MA names starting with I. "Itinga do Maranhão" here and "Itinga" under
    /// MG_I are different strings, so an exact match for one never finds the other.
    /// </summary>
    public List<City> MA_I()
    {
    return new List<City>() {
    new City("Icatu"),
    new City("Igarapé do Meio"),
    new City("Igarapé Grande"),
    new City("Imperatriz"),
    new City("Itaipava do Grajaú"),
    new City("Itapecuru Mirim"),
    new City("Itinga do Maranhão")
    };
    }
    /// <summary>
    /// Returns the five MA names starting with J, in the order written.
    /// </summary>
    public List<City> MA_J()
    {
    return new List<City>() {
    new City("Jatobá"),
    new City("Jenipapo dos Vieiras"),
    new City("João Lisboa"),
    new City("Joselândia"),
    new City("Junco do Maranhão")
    };
    }
    /// <summary>
    /// No MA names start with K, so this method returns an empty list instead of null. A foreach
    /// over the result runs zero times, and Count is 0.
    /// </summary>
    public List<City> MA_K()
    {
    // A new empty list is built on each call, so anything a caller adds to it does not appear in
    // the next call's result.
    List<City> cities = new List<City>();
                    return cities;}
    /// <summary>
    /// Returns the ten MA names starting with L. "Lagoa Grande do Maranhão" here and "Lagoa Grande"
    /// under MG_L differ by their suffix, so exact matching keeps them apart.
    /// </summary>
    public List<City> MA_L()
    {
    return new List<City>() {
    new City("Lago da Pedra"),
    new City("Lago do Junco"),
    new City("Lago dos Rodrigues"),
    new City("Lago Verde"),
    new City("Lagoa do Mato"),
    new City("Lagoa Grande do Maranhão"),
    new City("Lajeado Novo"),
    new City("Lima Campos"),
    new City("Loreto"),
    new City("Luís Domingues")
    };
    }
    /// <summary>
    /// Returns the 15 MA names starting with M. "Matões" and "Matões do Norte" are both present, so
    /// a StartsWith("Matões") filter returns two entries, not one.
    /// </summary>
    public List<City> MA_M()
    {
    return new List<City>() {
    new City("Magalhães de Almeida"),
    new City("Maracaçumé"),
    new City("Marajá do Sena"),
    new City("Maranhãozinho"),
    new City("Mata Roma"),
    new City("Matinha"),
    new City("Matões"),
    new City("Matões do Norte"),
    new City("Milagres do Maranhão"),
    new City("Mirador"),
    new City("Miranda do Norte"),
    new City("Mirinzal"),
    new City("Monção"),
    new City("Montes Altos"),
    new City("Morros")
    };
    }
    /// <summary>
    /// Returns the four MA names starting with N, each built fresh on every call.
    /// </summary>
    public List<City> MA_N()
    {
    return new List<City>() {
    new City("Nina Rodrigues"),
    new City("Nova Colinas"),
    new City("Nova Iorque"),
    new City("Nova Olinda do Maranhão")
    };
    }
    /// <summary>
    /// Returns the two MA names starting with O. "Olho d´Água das Cunhãs" uses the acute accent
    /// character ´ rather than an apostrophe, so an ordinal comparison with a name typed using '
    /// does not match.
    /// </summary>
    public List<City> MA_O()
    {
    return new List<City>() {
    new City("Olho d´Água das Cunhãs"),
    new City("Olinda Nova do Maranhão")
    };
    }
    /// <summary>
    /// Returns the 26 MA names starting with P. "Presidente Juscelino" also appears under MG_P, so
    /// a lookup by name alone across both groups finds two City objects; the group is needed to
    /// tell them apart.
    /// </summary>
    public List<City> MA_P()
    {
    return new List<City>() {
    new City("Paço do Lumiar"),
    new City("Palmeirândia"),
    new City("Paraibano"),
    new City("Parnarama"),
    new City("Passagem Franca"),
    new City("Pastos Bons"),
    new City("Paulino Neves"),
    new City("Paulo Ramos"),
    new City("Pedreiras"),
    new City("Pedro do Rosário"),
    new City("Penalva"),
    new City("Peri Mirim"),
    new City("Peritoró"),
    new City("Pindaré-Mirim"),
    new City("Pinheiro"),
    new City("Pio XII"),
    new City("Pirapemas"),
    new City("Poção de Pedras"),
    new City("Porto Franco"),
    new City("Porto Rico do Maranhão"),
    new City("Presidente Dutra"),
    new City("Presidente Juscelino"),
    new City("Presidente Médici"),
    new City("Presidente Sarney"),
    new City("Presidente Vargas"),
    new City("Primeira Cruz")
    };
    }
    /// <summary>
    /// No MA names start with Q, so an empty list is returned, never null.
    /// </summary>
    public List<City> MA_Q()
    {
    // The empty list is new on every call, like the filled ones, so callers may safely add to it.
    List<City> cities = new List<City>();
                    return cities;}
    /// <summary>
    /// Returns the four MA names starting with R, in the order written.
    /// </summary>
    public List<City> MA_R()
    {
    return new List<City>() {
    new City("Raposa"),
    new City("Riachão"),
    new City("Ribamar Fiquene"),
    new City("Rosário")
    };
    }
    /// <summary>
    /// Returns the 42 MA names starting with S, the largest MA group here. Many share a prefix, for
    /// example "São João" starts five entries, so prefix searches can return several matches.
    /// </summary>
    public List<City> MA_S()
    {
    return new List<City>() {
    new City("Sambaíba"),
    new City("Santa Filomena do Maranhão"),
    new City("Santa Helena"),
    new City("Santa Inês"),
    new City("Santa Luzia"),
    new City("Santa Luzia do Paruá"),
    new City("Santa Quitéria do Maranhão"),
    new City("Santa Rita"),
    new City("Santana do Maranhão"),
    new City("Santo Amaro do Maranhão"),
    new City("Santo Antônio dos Lopes"),
    new City("São Benedito do Rio Preto"),
    new City("São Bento"),
    new City("São Bernardo"),
    new City("São Domingos do Azeitão"),
    new City("São Domingos do Maranhão"),
    new City("São Félix de Balsas"),
    new City("São Francisco do Brejão"),
    new City("São Francisco do Maranhão"),
    new City("São João Batista"),
    new City("São João do Carú"),
    new City("São João do Paraíso"),
    new City("São João do Soter"),
    new City("São João dos Patos"),
    new City("São José de Ribamar"),
    new City("São José dos Basílios"),
    new City("São Luís"),
    new City("São Luís Gonzaga do Maranhão"),
    new City("São Mateus do Maranhão"),
    new City("São Pedro da Água Branca"),
    new City("São Pedro dos Crentes"),
    new City("São Raimundo das Mangabeiras"),
    new City("São Raimundo do Doca Bezerra"),
    new City("São Roberto"),
    new City("São Vicente Ferrer"),
    new City("Satubinha"),
    new City("Senador Alexandre Costa"),
    new City("Senador La Rocque"),
    new City("Serrano do Maranhão"),
    new City("Sítio Novo"),
    new City("Sucupira do Norte"),
    new City("Sucupira do Riachão")
    };
    }
    /// <summary>
    /// Returns the nine MA names starting with T, each wrapped in a new City on each call.
    /// </summary>
    public List<City> MA_T()
    {
    return new List<City>() {
    new City("Tasso Fragoso"),
    new City("Timbiras"),
    new City("Timon"),
    new City("Trizidela do Vale"),
    new City("Tufilândia"),
    new City("Tuntum"),
    new City("Turiaçu"),
    new City("Turilândia"),
    new City("Tutóia")
    };
    }
    /// <summary>
    /// Returns a one-element list for the only MA name starting with U.
    /// </summary>
    public List<City> MA_U()
    {
    return new List<City>() {
    new City("Urbano Santos")
    };
    }
    /// <summary>
    /// Returns the five MA names starting with V, in the order written.
    /// </summary>
    public List<City> MA_V()
    {
    return new List<City>() {
    new City("Vargem Grande"),
    new City("Viana"),
    new City("Vila Nova dos Martírios"),
    new City("Vitória do Mearim"),
    new City("Vitorino Freire")
    };
    }
    /// <summary>
    /// No MA names start with X, so the result is an empty list; a caller can still read Count,
    /// which is 0.
    /// </summary>
    public List<City> MA_X()
    {
    // Each call creates its own empty list, so results from separate calls are never the same
    // object.
    List<City> cities = new List<City>();
                    return cities;}
    /// <summary>
    /// No MA names start with W, so an empty list is returned. Its position after MA_X in the class
    /// does not matter, because each method is called by name.
    /// </summary>
    public List<City> MA_W()
    {
    // Builds a new empty list, so the caller never receives null.
    List<City> cities = new List<City>();
                    return cities;}
    /// <summary>
    /// No MA names start with Y, so an empty list is returned.
    /// </summary>
    public List<City> MA_Y()
    {
    // Like the other empty letters, a new list is built and returned on each call.
    List<City> cities = new List<City>();
                    return cities;}
    /// <summary>
    /// Returns a one-element list for the only MA name starting with Z.
    /// </summary>
    public List<City> MA_Z()
    {
    return new List<City>() {
    new City("Zé Doca")
    };
    }
    /// <summary>
    /// Returns the 49 MG names starting with A, in the order written. Like the MA methods, it
    /// builds a new list and new City objects on every call, so the cost grows with the number of
    /// names each time it is called.
    /// </summary>
    public List<City> MG_A()
    {
    // Each entry goes through the City constructor once per call, so repeated calls run 49
    // constructions each time.
    return new List<City>() {
    new City("Abadia dos Dourados"),
    new City("Abaeté"),
    new City("Abre Campo"),
    new City("Acaiaca"),
    new City("Açucena"),
    new City("Aguanil"),
    new City("Aimorés"),
    new City("Aiuruoca"),
    new City("Alagoa"),
    new City("Albertina"),
    new City("Além Paraíba"),
    new City("Alfenas"),
    new City("Alfredo Vasconcelos"),
    new City("Almenara"),
    new City("Alpercata"),
    new City("Alpinópolis"),
    new City("Alterosa"),
    new City("Alto Caparaó"),
    new City("Alto Jequitibá"),
    new City("Alto Rio Doce"),
    new City("Alvarenga"),
    new City("Alvinópolis"),
    new City("Alvorada de Minas"),
    new City("Amparo do Serra"),
    new City("Andradas"),
    new City("Andrelândia"),
    new City("Angelândia"),
    new City("Antônio Carlos"),
    new City("Antônio Dias"),
    new City("Antônio Prado de Minas"),
    new City("Araçaí"),
    new City("Aracitaba"),
    new City("Araçuaí"),
    new City("Araguari"),
    new City("Arantina"),
    new City("Araponga"),
    new City("Araporã"),
    new City("Arapuá"),
    new City("Araújos"),
    new City("Araxá"),
    new City("Arceburgo"),
    new City("Arcos"),
    new City("Areado"),
    new City("Argirita"),
    new City("Aricanduva"),
    new City("Arinos"),
    new City("Astolfo Dutra"),
    new City("Ataléia"),
    new City("Augusto de Lima")
    };
    }
    /// <summary>
    /// Returns the 49 MG names starting with B. "Bom Jardim de Minas" here and "Bom Jardim" under
    /// MA_B are different strings, so exact matching keeps them apart.
    /// </summary>
    public List<City> MG_B()
    {
    // Built the same way as the other letters: one new list, one new City per name.
    return new List<City>() {
    new City("Baependi"),
    new City("Baldim"),
    new City("Bambuí"),
    new City("Bandeira"),
    new City("Bandeira do Sul"),
    new City("Barão de Cocais"),
    new City("Barão de Monte Alto"),
    new City("Barbacena"),
    new City("Barra Longa"),
    new City("Barroso"),
    new City("Bela Vista de Minas"),
    new City("Belmiro Braga"),
    new City("Belo Horizonte"),
    new City("Belo Oriente"),
    new City("Belo Vale"),
    new City("Berilo"),
    new City("Berizal"),
    new City("Bertópolis"),
    new City("Betim"),
    new City("Bias Fortes"),
    new City("Bicas"),
    new City("Biquinhas"),
    new City("Boa Esperança"),
    new City("Bocaina de Minas"),
    new City("Bocaiúva"),
    new City("Bom Despacho"),
    new City("Bom Jardim de Minas"),
    new City("Bom Jesus da Penha"),
    new City("Bom Jesus do Amparo"),
    new City("Bom Jesus do Galho"),
    new City("Bom Repouso"),
    new City("Bom Sucesso"),
    new City("Bonfim"),
    new City("Bonfinópolis de Minas"),
    new City("Bonito de Minas"),
    new City("Borda da Mata"),
    new City("Botelhos"),
    new City("Botumirim"),
    new City("Brás Pires"),
    new City("Brasilândia de Minas"),
    new City("Brasília de Minas"),
    new City("Brasópolis"),
    new City("Braúnas"),
    new City("Brumadinho"),
    new City("Bueno Brandão"),
    new City("Buenópolis"),
    new City("Bugre"),
    new City("Buritis"),
    new City("Buritizeiro")
    };
    }
    /// <summary>
    /// Returns the 131 MG names starting with C, the largest list here. Prefixes such as
    /// "Conceição" and "Carmo" each start several entries, so a prefix filter on this list can
    /// return many results.
    /// </summary>
    public List<City> MG_C()
    {
    // With 131 entries, each call runs the City constructor 131 times and grows the list as
    // entries are added.
    return new List<City>() {
    new City("Cabeceira Grande"),
    new City("Cabo Verde"),
    new City("Cachoeira da Prata"),
    new City("Cachoeira de Minas"),
    new City("Cachoeira de Pajeú"),
    new City("Cachoeira Dourada"),
    new City("Caetanópolis"),
    new City("Caeté"),
    new City("Caiana"),
    new City("Cajuri"),
    new City("Caldas"),
    new City("Camacho"),
    new City("Camanducaia"),
    new City("Cambuí"),
    new City("Cambuquira"),
    new City("Campanário"),
    new City("Campanha"),
    new City("Campestre"),
    new City("Campina Verde"),
    new City("Campo Azul"),
    new City("Campo Belo"),
    new City("Campo do Meio"),
    new City("Campo Florido"),
    new City("Campos Altos"),
    new City("Campos Gerais"),
    new City("Cana Verde"),
    new City("Canaã"),
    new City("Canápolis"),
    new City("Candeias"),
    new City("Cantagalo"),
    new City("Caparaó"),
    new City("Capela Nova"),
    new City("Capelinha"),
    new City("Capetinga"),
    new City("Capim Branco"),
    new City("Capinópolis"),
    new City("Capitão Andrade"),
    new City("Capitão Enéas"),
    new City("Capitólio"),
    new City("Caputira"),
    new City("Caraí"),
    new City("Caranaíba"),
    new City("Carandaí"),
    new City("Carangola"),
    new City("Caratinga"),
    new City("Carbonita"),
    new City("Careaçu"),
    new City("Carlos Chagas"),
    new City("Carmésia"),
    new City("Carmo da Cachoeira"),
    new City("Carmo da Mata"),
    new City("Carmo de Minas"),
    new City("Carmo do Cajuru"),
    new City("Carmo do Paranaíba"),
    new City("Carmo do Rio Claro"),
    new City("Carmópolis de Minas"),
    new City("Carneirinho"),
    new City("Carrancas"),
    new City("Carvalhópolis"),
    new City("Carvalhos"),
    new City("Casa Grande"),
    new City("Cascalho Rico"),
    new City("Cássia"),
    new City("Cataguases"),
    new City("Catas Altas"),
    new City("Catas Altas da Noruega"),
    new City("Catuji"),
    new City("Catuti"),
    new City("Caxambu"),
    new City("Cedro do Abaeté"),
    new City("Central de Minas"),
    new City("Centralina"),
    new City("Chácara"),
    new City("Chalé"),
    new City("Chapada do Norte"),
    new City("Chapada Gaúcha"),
    new City("Chiador"),
    new City("Cipotânea"),
    new City("Claraval"),
    new City("Claro dos Poções"),
    new City("Cláudio"),
    new City("Coimbra"),
    new City("Coluna"),
    new City("Comendador Gomes"),
    new City("Comercinho"),
    new City("Conceição da Aparecida"),
    new City("Conceição da Barra de Minas"),
    new City("Conceição das Alagoas"),
    new City("Conceição das Pedras"),
    new City("Conceição de Ipanema"),
    new City("Conceição do Mato Dentro"),
    new City("Conceição do Pará"),
    new City("Conceição do Rio Verde"),
    new City("Conceição dos Ouros"),
    new City("Cônego Marinho"),
    new City("Confins"),
    new City("Congonhal"),
    new City("Congonhas"),
    new City("Congonhas do Norte"),
    new City("Conquista"),
    new City("Conselheiro Lafaiete"),
    new City("Conselheiro Pena"),
    new City("Consolação"),
    new City("Contagem"),
    new City("Coqueiral"),
    new City("Coração de Jesus"),
    new City("Cordisburgo"),
    new City("Cordislândia"),
    new City("Corinto"),
    new City("Coroaci"),
    new City("Coromandel"),
    new City("Coronel Fabriciano"),
    new City("Coronel Murta"),
    new City("Coronel Pacheco"),
    new City("Coronel Xavier Chaves"),
    new City("Córrego Danta"),
    new City("Córrego do Bom Jesus"),
    new City("Córrego Fundo"),
    new City("Córrego Novo"),
    new City("Couto de Magalhães de Minas"),
    new City("Crisólita"),
    new City("Cristais"),
    new City("Cristália"),
    new City("Cristiano Otoni"),
    new City("Cristina"),
    new City("Crucilândia"),
    new City("Cruzeiro da Fortaleza"),
    new City("Cruzília"),
    new City("Cuparaque"),
    new City("Curral de Dentro"),
    new City("Curvelo")
    };
    }
    /// <summary>
    /// Returns the 31 MG names starting with D, in the order written.
    /// </summary>
    public List<City> MG_D()
    {
    // A new list with new City objects is built on every call.
    return new List<City>() {
    new City("Datas"),
    new City("Delfim Moreira"),
    new City("Delfinópolis"),
    new City("Delta"),
    new City("Descoberto"),
    new City("Desterro de Entre Rios"),
    new City("Desterro do Melo"),
    new City("Diamantina"),
    new City("Diogo de Vasconcelos"),
    new City("Dionísio"),
    new City("Divinésia"),
    new City("Divino"),
    new City("Divino das Laranjeiras"),
    new City("Divinolândia de Minas"),
    new City("Divinópolis"),
    new City("Divisa Alegre"),
    new City("Divisa Nova"),
    new City("Divisópolis"),
    new City("Dom Bosco"),
    new City("Dom Cavati"),
    new City("Dom Joaquim"),
    new City("Dom Silvério"),
    new City("Dom Viçoso"),
    new City("Dona Eusébia"),
    new City("Dores de Campos"),
    new City("Dores de Guanhães"),
    new City("Dores do Indaiá"),
    new City("Dores do Turvo"),
    new City("Doresópolis"),
    new City("Douradoquara"),
    new City("Durandé")
    };
    }
    /// <summary>
    /// Returns the 17 MG names starting with E, from "Elói Mendes" to "Extrema".
    /// </summary>
    public List<City> MG_E()
    {
    return new List<City>() {
    new City("Elói Mendes"),
    new City("Engenheiro Caldas"),
    new City("Engenheiro Navarro"),
    new City("Entre Folhas"),
    new City("Entre Rios de Minas"),
    new City("Ervália"),
    new City("Esmeraldas"),
    new City("Espera Feliz"),
    new City("Espinosa"),
    new City("Espírito Santo do Dourado"),
    new City("Estiva"),
    new City("Estrela Dalva"),
    new City("Estrela do Indaiá"),
    new City("Estrela do Sul"),
    new City("Eugenópolis"),
    new City("Ewbank da Câmara"),
    new City("Extrema")
    };
    }
    /// <summary>
    /// Returns the 25 MG names starting with F. Both "Fronteira" and "Fronteira dos Vales" are
    /// present, so an exact match picks one and a prefix match picks both.
    /// </summary>
    public List<City> MG_F()
    {
    return new List<City>() {
    new City("Fama"),
    new City("Faria Lemos"),
    new City("Felício dos Santos"),
    new City("Felisburgo"),
    new City("Felixlândia"),
    new City("Fernandes Tourinho"),
    new City("Ferros"),
    new City("Fervedouro"),
    new City("Florestal"),
    new City("Formiga"),
    new City("Formoso"),
    new City("Fortaleza de Minas"),
    new City("Fortuna de Minas"),
    new City("Francisco Badaró"),
    new City("Francisco Dumont"),
    new City("Francisco Sá"),
    new City("Franciscópolis"),
    new City("Frei Gaspar"),
    new City("Frei Inocêncio"),
    new City("Frei Lagonegro"),
    new City("Fronteira"),
    new City("Fronteira dos Vales"),
    new City("Fruta de Leite"),
    new City("Frutal"),
    new City("Funilândia")
    };
    }
    /// <summary>
    /// Returns the 24 MG names starting with G. "Guarda-Mor" contains a hyphen, so a comparison
    /// that treats the hyphen as a space does not match it exactly.
    /// </summary>
    public List<City> MG_G()
    {
    return new List<City>() {
    new City("Galiléia"),
    new City("Gameleiras"),
    new City("Glaucilândia"),
    new City("Goiabeira"),
    new City("Goianá"),
    new City("Gonçalves"),
    new City("Gonzaga"),
    new City("Gouveia"),
    new City("Governador Valadares"),
    new City("Grão Mogol"),
    new City("Grupiara"),
    new City("Guanhães"),
    new City("Guapé"),
    new City("Guaraciaba"),
    new City("Guaraciama"),
    new City("Guaranésia"),
    new City("Guarani"),
    new City("Guarará"),
    new City("Guarda-Mor"),
    new City("Guaxupé"),
    new City("Guidoval"),
    new City("Guimarânia"),
    new City("Guiricema"),
    new City("Gurinhatã")
    };
    }
    /// <summary>
    /// Returns a one-element list for the only MG name starting with H.
    /// </summary>
    public List<City> MG_H()
    {
    return new List<City>() {
    new City("Heliodora")
    };
    }
    /// <summary>
    /// Returns the 59 MG names starting with I. The "Ita" prefix alone starts more than twenty of
    /// them, so prefix filters on short input can return long results.
    /// </summary>
    public List<City> MG_I()
    {
    // Each call allocates 59 new City objects along with the list.
    return new List<City>() {
    new City("Iapu"),
    new City("Ibertioga"),
    new City("Ibiá"),
    new City("Ibiaí"),
    new City("Ibiracatu"),
    new City("Ibiraci"),
    new City("Ibirité"),
    new City("Ibitiúra de Minas"),
    new City("Ibituruna"),
    new City("Icaraí de Minas"),
    new City("Igarapé"),
    new City("Igaratinga"),
    new City("Iguatama"),
    new City("Ijaci"),
    new City("Ilicínea"),
    new City("Imbé de Minas"),
    new City("Inconfidentes"),
    new City("Indaiabira"),
    new City("Indianópolis"),
    new City("Ingaí"),
    new City("Inhapim"),
    new City("Inhaúma"),
    new City("Inimutaba"),
    new City("Ipaba"),
    new City("Ipanema"),
    new City("Ipatinga"),
    new City("Ipiaçu"),
    new City("Ipuiúna"),
    new City("Iraí de Minas"),
    new City("Itabira"),
    new City("Itabirinha"),
    new City("Itabirito"),
    new City("Itacambira"),
    new City("Itacarambi"),
    new City("Itaguara"),
    new City("Itaipé"),
    new City("Itajubá"),
    new City("Itamarandiba"),
    new City("Itamarati de Minas"),
    new City("Itambacuri"),
    new City("Itambé do Mato Dentro"),
    new City("Itamogi"),
    new City("Itamonte"),
    new City("Itanhandu"),
    new City("Itanhomi"),
    new City("Itaobim"),
    new City("Itapagipe"),
    new City("Itapecerica"),
    new City("Itapeva"),
    new City("Itatiaiuçu"),
    new City("Itaú de Minas"),
    new City("Itaúna"),
    new City("Itaverava"),
    new City("Itinga"),
    new City("Itueta"),
    new City("Ituiutaba"),
    new City("Itumirim"),
    new City("Iturama"),
    new City("Itutinga")
    };
    }
    /// <summary>
    /// Returns the 32 MG names starting with J, in the order written.
    /// </summary>
    public List<City> MG_J()
    {
    return new List<City>() {
    new City("Jaboticatubas"),
    new City("Jacinto"),
    new City("Jacuí"),
    new City("Jacutinga"),
    new City("Jaguaraçu"),
    new City("Jaíba"),
    new City("Jampruca"),
    new City("Janaúba"),
    new City("Januária"),
    new City("Japaraíba"),
    new City("Japonvar"),
    new City("Jeceaba"),
    new City("Jenipapo de Minas"),
    new City("Jequeri"),
    new City("Jequitaí"),
    new City("Jequitibá"),
    new City("Jequitinhonha"),
    new City("Jesuânia"),
    new City("Joaíma"),
    new City("Joanésia"),
    new City("João Monlevade"),
    new City("João Pinheiro"),
    new City("Joaquim Felício"),
    new City("Jordânia"),
    new City("José Gonçalves de Minas"),
    new City("José Raydan"),
    new City("Josenópolis"),
    new City("Juatuba"),
    new City("Juiz de Fora"),
    new City("Juramento"),
    new City("Juruaia"),
    new City("Juvenília")
    };
    }
    /// <summary>
    /// No MG names start with K, so an empty list is returned rather than null.
    /// </summary>
    public List<City> MG_K()
    {
    // A new empty list on every call keeps any caller's additions from leaking into later calls.
    List<City> cities = new List<City>();
                    return cities;}
    /// <summary>
    /// Returns the 25 MG names starting with L. "Lagoa Grande" here must not be confused with
    /// "Lagoa Grande do Maranhão" under MA_L, because exact comparison sees two different strings.
    /// </summary>
    public List<City> MG_L()
    {
    return new List<City>() {
    new City("Ladainha"),
    new City("Lagamar"),
    new City("Lagoa da Prata"),
    new City("Lagoa dos Patos"),
    new City("Lagoa Dourada"),
    new City("Lagoa Formosa"),
    new City("Lagoa Grande"),
    new City("Lagoa Santa"),
    new City("Lajinha"),
    new City("Lambari"),
    new City("Lamim"),
    new City("Laranjal"),
    new City("Lassance"),
    new City("Lavras"),
    new City("Leandro Ferreira"),
    new City("Leme do Prado"),
    new City("Leopoldina"),
    new City("Liberdade"),
    new City("Lima Duarte"),
    new City("Limeira do Oeste"),
    new City("Lontra"),
    new City("Luisburgo"),
    new City("Luislândia"),
    new City("Luminárias"),
    new City("Luz")
    };
    }
    /// <summary>
    /// Returns the 62 MG names starting with M. Both "Mathias Lobato" and "Matias Barbosa" appear,
    /// so a search for "Matias" finds the latter but not the former.
    /// </summary>
    public List<City> MG_M()
    {
    // Every call builds this 62-entry list from scratch.
    return new List<City>() {
    new City("Machacalis"),
    new City("Machado"),
    new City("Madre de Deus de Minas"),
    new City("Malacacheta"),
    new City("Mamonas"),
    new City("Manga"),
    new City("Manhuaçu"),
    new City("Manhumirim"),
    new City("Mantena"),
    new City("Mar de Espanha"),
    new City("Maravilhas"),
    new City("Maria da Fé"),
    new City("Mariana"),
    new City("Marilac"),
    new City("Mário Campos"),
    new City("Maripá de Minas"),
    new City("Marliéria"),
    new City("Marmelópolis"),
    new City("Martinho Campos"),
    new City("Martins Soares"),
    new City("Mata Verde"),
    new City("Materlândia"),
    new City("Mateus Leme"),
    new City("Mathias Lobato"),
    new City("Matias Barbosa"),
    new City("Matias Cardoso"),
    new City("Matipó"),
    new City("Mato Verde"),
    new City("Matozinhos"),
    new City("Matutina"),
    new City("Medeiros"),
    new City("Medina"),
    new City("Mendes Pimentel"),
    new City("Mercês"),
    new City("Mesquita"),
    new City("Minas Novas"),
    new City("Minduri"),
    new City("Mirabela"),
    new City("Miradouro"),
    new City("Miraí"),
    new City("Miravânia"),
    new City("Moeda"),
    new City("Moema"),
    new City("Monjolos"),
    new City("Monsenhor Paulo"),
    new City("Montalvânia"),
    new City("Monte Alegre de Minas"),
    new City("Monte Azul"),
    new City("Monte Belo"),
    new City("Monte Carmelo"),
    new City("Monte Formoso"),
    new City("Monte Santo de Minas"),
    new City("Monte Sião"),
    new City("Montes Claros"),
    new City("Montezuma"),
    new City("Morada Nova de Minas"),
    new City("Morro da Garça"),
    new City("Morro do Pilar"),
    new City("Munhoz"),
    new City("Muriaé"),
    new City("Mutum"),
    new City("Muzambinho")
    };
    }
    /// <summary>
    /// Returns the 20 MG names starting with N, each wrapped in a new City on every call.
    /// </summary>
    public List<City> MG_N()
    {
    return new List<City>() {
    new City("Nacip Raydan"),
    new City("Nanuque"),
    new City("Naque"),
    new City("Natalândia"),
    new City("Natércia"),
    new City("Nazareno"),
    new City("Nepomuceno"),
    new City("Ninheira"),
    new City("Nova Belém"),
    new City("Nova Era"),
    new City("Nova Lima"),
    new City("Nova Módica"),
    new City("Nova Ponte"),
    new City("Nova Porteirinha"),
    new City("Nova Resende"),
    new City("Nova Serrana"),
    new City("Nova União"),
    new City("Novo Cruzeiro"),
    new City("Novo Oriente de Minas"),
    new City("Novorizonte")
    };
    }
    /// <summary>
    /// Returns the 12 MG names starting with O. "Olhos-d´Água" uses a hyphen and the ´ character,
    /// so it matches neither "Olhos d'Água" nor "Olhos-d'Água" by ordinal comparison.
    /// </summary>
    public List<City> MG_O()
    {
    return new List<City>() {
    new City("Olaria"),
    new City("Olhos-d´Água"),
    new City("Olímpio Noronha"),
    new City("Oliveira"),
    new City("Oliveira Fortes"),
    new City("Onça de Pitangui"),
    new City("Oratórios"),
    new City("Orizânia"),
    new City("Ouro Branco"),
    new City("Ouro Fino"),
    new City("Ouro Preto"),
    new City("Ouro Verde de Minas")
    };
    }
    /// <summary>
    /// Returns the 84 MG names starting with P. "Presidente Juscelino" also appears under MA_P, and
    /// "Pingo-d´Água" uses the ´ character, so both need care when matching by name.
    /// </summary>
    public List<City> MG_P()
    {
    // Builds the 84 entries fresh on each call, in the order written.
    return new List<City>() {
    new City("Padre Carvalho"),
    new City("Padre Paraíso"),
    new City("Pai Pedro"),
    new City("Paineiras"),
    new City("Pains"),
    new City("Paiva"),
    new City("Palma"),
    new City("Palmópolis"),
    new City("Papagaios"),
    new City("Pará de Minas"),
    new City("Paracatu"),
    new City("Paraguaçu"),
    new City("Paraisópolis"),
    new City("Paraopeba"),
    new City("Passa Quatro"),
    new City("Passa Tempo"),
    new City("Passabém"),
    new City("Passa-Vinte"),
    new City("Passos"),
    new City("Patis"),
    new City("Patos de Minas"),
    new City("Patrocínio"),
    new City("Patrocínio do Muriaé"),
    new City("Paula Cândido"),
    new City("Paulistas"),
    new City("Pavão"),
    new City("Peçanha"),
    new City("Pedra Azul"),
    new City("Pedra Bonita"),
    new City("Pedra do Anta"),
    new City("Pedra do Indaiá"),
    new City("Pedra Dourada"),
    new City("Pedralva"),
    new City("Pedras de Maria da Cruz"),
    new City("Pedrinópolis"),
    new City("Pedro Leopoldo"),
    new City("Pedro Teixeira"),
    new City("Pequeri"),
    new City("Pequi"),
    new City("Perdigão"),
    new City("Perdizes"),
    new City("Perdões"),
    new City("Periquito"),
    new City("Pescador"),
    new City("Piau"),
    new City("Piedade de Caratinga"),
    new City("Piedade de Ponte Nova"),
    new City("Piedade do Rio Grande"),
    new City("Piedade dos Gerais"),
    new City("Pimenta"),
    new City("Pingo-d´Água"),
    new City("Pintópolis"),
    new City("Piracema"),
    new City("Pirajuba"),
    new City("Piranga"),
    new City("Piranguçu"),
    new City("Piranguinho"),
    new City("Pirapetinga"),
    new City("Pirapora"),
    new City("Piraúba"),
    new City("Pitangui"),
    new City("Piumhi"),
    new City("Planura"),
    new City("Poço Fundo"),
    new City("Poços de Caldas"),
    new City("Pocrane"),
    new City("Pompéu"),
    new City("Ponte Nova"),
    new City("Ponto Chique"),
    new City("Ponto dos Volantes"),
    new City("Porteirinha"),
    new City("Porto Firme"),
    new City("Poté"),
    new City("Pouso Alegre"),
    new City("Pouso Alto"),
    new City("Prados"),
    new City("Prata"),
    new City("Pratápolis"),
    new City("Pratinha"),
    new City("Presidente Bernardes"),
    new City("Presidente Juscelino"),
    new City("Presidente Kubitschek"),
    new City("Presidente Olegário"),
    new City("Prudente de Morais")
    };
    }
    /// <summary>
    /// Returns the two MG names starting with Q, Quartel Geral and Queluzito.
    /// </summary>
    public List<City> MG_Q()
    {
    return new List<City>() {
    new City("Quartel Geral"),
    new City("Queluzito")
    };
    }
    /// <summary>
    /// Returns the 31 MG names starting with R. Eleven of them start with "Rio ", so a prefix
    /// filter on "Rio" returns more than a third of the list.
    /// </summary>
    public List<City> MG_R()
    {
    // As with every other letter, a new list and new City objects are created on each call, so
    // callers may change the result freely.
    return new List<City>() {
    new City("Raposos"),
    new City("Raul Soares"),
    new City("Recreio"),
    new City("Reduto"),
    new City("Resende Costa"),
    new City("Resplendor"),
    new City("Ressaquinha"),
    new City("Riachinho"),
    new City("Riacho dos Machados"),
    new City("Ribeirão das Neves"),
    new City("Ribeirão Vermelho"),
    new City("Rio Acima"),
    new City("Rio Casca"),
    new City("Rio do Prado"),
    new City("Rio Doce"),
    new City("Rio Espera"),
    new City("Rio Manso"),
    new City("Rio Novo"),
    new City("Rio Paranaíba"),
    new City("Rio Pardo de Minas"),
    new City("Rio Piracicaba"),
    new City("Rio Pomba"),
    new City("Rio Preto"),
    new City("Rio Vermelho"),
    new City("Ritápolis"),
    new City("Rochedo de Minas"),
    new City("Rodeiro"),
    new City("Romaria"),
    new City("Rosário da Limeira"),
    new City("Rubelita"),
    new City("Rubim")
    };
    }
    }
}
