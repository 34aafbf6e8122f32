/*
 * Supplies fixed lists of City objects, each built from one name string, through methods whose
 * names pair a two-letter prefix (PR, RJ, RN, RO, RR or RS here) with a single letter. A caller
 * picks the list it wants by calling the matching method, so the method name is the only key.
 * Every method builds and returns a new List on each call, with no shared state and no required
 * order of calls. In every list shown, each name begins with the letter after the underscore, so
 * the letter works as an index over the names. Letters with no names return an empty list, never
 * null, and the same name can appear under different prefixes.
 */
using System.Collections.Generic;

namespace DynamicSite.Address.Brazil
{
    public partial class City
    {
        /// <summary>
        /// Returns 41 entries, second only to PR_S (53) in this file. "Pérola" and "Pérola d´Oeste"
        /// are separate entries, and the mark in the second is the character ´, not an ASCII
        /// apostrophe, so a search typed with ' will not match it.
        /// </summary>
        public List<City> PR_P()
        {
            // The list and every City in it are created here on each call, so a caller may sort,
            // add to or remove from the result without changing what the next call to PR_P
            // returns.
            return new List<City>() {
new City("Paiçandu"),
new City("Palmas"),
new City("Palmeira"),
new City("Palmital"),
new City("Palotina"),
new City("Paraíso do Norte"),
new City("Paranacity"),
new City("Paranaguá"),
new City("Paranapoema"),
new City("Paranavaí"),
new City("Pato Bragado"),
new City("Pato Branco"),
new City("Paula Freitas"),
new City("Paulo Frontin"),
new City("Peabiru"),
new City("Perobal"),
new City("Pérola"),
new City("Pérola d´Oeste"),
new City("Piên"),
new City("Pinhais"),
new City("Pinhal de São Bento"),
new City("Pinhalão"),
new City("Pinhão"),
new City("Piraí do Sul"),
new City("Piraquara"),
new City("Pitanga"),
new City("Pitangueiras"),
new City("Planaltina do Paraná"),
new City("Planalto"),
new City("Ponta Grossa"),
new City("Pontal do Paraná"),
new City("Porecatu"),
new City("Porto Amazonas"),
new City("Porto Barreiro"),
new City("Porto Rico"),
new City("Porto Vitória"),
new City("Prado Ferreira"),
new City("Pranchita"),
new City("Presidente Castelo Branco"),
new City("Primeiro de Maio"),
new City("Prudentópolis")
            };
        }
        /// <summary>
        /// Returns 8 entries. Like every method here it takes no arguments and reads no instance
        /// fields, so any City instance it is called on gives the same result.
        /// </summary>
        public List<City> PR_Q()
        {
            return new List<City>() {
new City("Quarto Centenário"),
new City("Quatiguá"),
new City("Quatro Barras"),
new City("Quatro Pontes"),
new City("Quedas do Iguaçu"),
new City("Querência do Norte"),
new City("Quinta do Sol"),
new City("Quitandinha")
            };
        }
        /// <summary>
        /// Returns 20 entries. "Rancho Alegre D´Oeste" uses a capital D where PR_P's "Pérola
        /// d´Oeste" uses a lowercase one, so a case-sensitive test for the suffix "d´Oeste" matches
        /// only one of them.
        /// </summary>
        public List<City> PR_R()
        {
            return new List<City>() {
new City("Ramilândia"),
new City("Rancho Alegre"),
new City("Rancho Alegre D´Oeste"),
new City("Realeza"),
new City("Rebouças"),
new City("Renascença"),
new City("Reserva"),
new City("Reserva do Iguaçu"),
new City("Ribeirão Claro"),
new City("Ribeirão do Pinhal"),
new City("Rio Azul"),
new City("Rio Bom"),
new City("Rio Bonito do Iguaçu"),
new City("Rio Branco do Ivaí"),
new City("Rio Branco do Sul"),
new City("Rio Negro"),
new City("Rolândia"),
new City("Roncador"),
new City("Rondon"),
new City("Rosário do Ivaí")
            };
        }
        /// <summary>
        /// Returns 53 entries, the longest list in this file. It includes "São Tomé", which RN_S
        /// also returns, so comparing City names alone cannot tell which prefix's method a City
        /// came from.
        /// </summary>
        public List<City> PR_S()
        {
            return new List<City>() {
new City("Sabáudia"),
new City("Salgado Filho"),
new City("Salto do Itararé"),
new City("Salto do Lontra"),
new City("Santa Amélia"),
new City("Santa Cecília do Pavão"),
new City("Santa Cruz de Monte Castelo"),
new City("Santa Fé"),
new City("Santa Helena"),
new City("Santa Inês"),
new City("Santa Isabel do Ivaí"),
new City("Santa Izabel do Oeste"),
new City("Santa Lúcia"),
new City("Santa Maria do Oeste"),
new City("Santa Mariana"),
new City("Santa Mônica"),
new City("Santa Tereza do Oeste"),
new City("Santa Terezinha de Itaipu"),
new City("Santana do Itararé"),
new City("Santo Antônio da Platina"),
new City("Santo Antônio do Caiuá"),
new City("Santo Antônio do Paraíso"),
new City("Santo Antônio do Sudoeste"),
new City("Santo Inácio"),
new City("São Carlos do Ivaí"),
new City("São Jerônimo da Serra"),
new City("São João"),
new City("São João do Caiuá"),
new City("São João do Ivaí"),
new City("São João do Triunfo"),
new City("São Jorge do Ivaí"),
new City("São Jorge do Patrocínio"),
new City("São Jorge d´Oeste"),
new City("São José da Boa Vista"),
new City("São José das Palmeiras"),
new City("São José dos Pinhais"),
new City("São Manoel do Paraná"),
new City("São Mateus do Sul"),
new City("São Miguel do Iguaçu"),
new City("São Pedro do Iguaçu"),
new City("São Pedro do Ivaí"),
new City("São Pedro do Paraná"),
new City("São Sebastião da Amoreira"),
new City("São Tomé"),
new City("Sapopema"),
new City("Sarandi"),
new City("Saudade do Iguaçu"),
new City("Sengés"),
new City("Serranópolis do Iguaçu"),
new City("Sertaneja"),
new City("Sertanópolis"),
new City("Siqueira Campos"),
new City("Sulina")
            };
        }
        /// <summary>
        /// Returns 18 entries, each a name starting with T.
        /// </summary>
        public List<City> PR_T()
        {
            return new List<City>() {
new City("Tamarana"),
new City("Tamboara"),
new City("Tapejara"),
new City("Tapira"),
new City("Teixeira Soares"),
new City("Telêmaco Borba"),
new City("Terra Boa"),
new City("Terra Rica"),
new City("Terra Roxa"),
new City("Tibagi"),
new City("Tijucas do Sul"),
new City("Toledo"),
new City("Tomazina"),
new City("Três Barras do Paraná"),
new City("Tunas do Paraná"),
new City("Tuneiras do Oeste"),
new City("Tupãssi"),
new City("Turvo")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> PR_U()
        {
            return new List<City>() {
new City("Ubiratã"),
new City("Umuarama"),
new City("União da Vitória"),
new City("Uniflor"),
new City("Uraí")
            };
        }
        /// <summary>
        /// Returns 5 entries. "Vera Cruz do Oeste" and RN_V's "Vera Cruz" differ under an exact
        /// comparison, but a StartsWith("Vera Cruz") test matches both.
        /// </summary>
        public List<City> PR_V()
        {
            return new List<City>() {
new City("Ventania"),
new City("Vera Cruz do Oeste"),
new City("Verê"),
new City("Virmond"),
new City("Vitorino")
            };
        }
        /// <summary>
        /// Returns a single entry, so Count is 1 and index 0 is the only valid position. RN_X, RO_X
        /// and RR_X, by contrast, are empty.
        /// </summary>
        public List<City> PR_X()
        {
            return new List<City>() {
new City("Xambrê")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> PR_W()
        {
            return new List<City>() {
new City("Wenceslau Braz")
            };
        }
        /// <summary>
        /// The initializer braces hold nothing, so this returns a non-null list with Count 0; a
        /// foreach over it runs zero times and indexing it at 0 throws ArgumentOutOfRangeException.
        /// </summary>
        public List<City> PR_Y()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Empty for the same reason as PR_Y.
        /// </summary>
        public List<City> PR_Z()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 6 entries. The 26 RJ_ methods, A through Z, return 92 names together, and 9 of
        /// them (F, H, K, O, U, X, W, Y, Z) are empty.
        /// </summary>
        public List<City> RJ_A()
        {
            return new List<City>() {
new City("Angra dos Reis"),
new City("Aperibé"),
new City("Araruama"),
new City("Areal"),
new City("Armação dos Búzios"),
new City("Arraial do Cabo")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RJ_B()
        {
            return new List<City>() {
new City("Barra do Piraí"),
new City("Barra Mansa"),
new City("Belford Roxo"),
new City("Bom Jardim"),
new City("Bom Jesus do Itabapoana")
            };
        }
        /// <summary>
        /// Returns 12 entries, the most of any RJ_ method except RJ_S (16).
        /// </summary>
        public List<City> RJ_C()
        {
            return new List<City>() {
new City("Cabo Frio"),
new City("Cachoeiras de Macacu"),
new City("Cambuci"),
new City("Campos dos Goytacazes"),
new City("Cantagalo"),
new City("Carapebus"),
new City("Cardoso Moreira"),
new City("Carmo"),
new City("Casimiro de Abreu"),
new City("Comendador Levy Gasparian"),
new City("Conceição de Macabu"),
new City("Cordeiro")
            };
        }
        /// <summary>
        /// Returns 2 entries.
        /// </summary>
        public List<City> RJ_D()
        {
            return new List<City>() {
new City("Duas Barras"),
new City("Duque de Caxias")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RJ_E()
        {
            return new List<City>() {
new City("Engenheiro Paulo de Frontin")
            };
        }
        /// <summary>
        /// Returns an empty list, not null.
        /// </summary>
        public List<City> RJ_F()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RJ_G()
        {
            return new List<City>() {
new City("Guapimirim")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_H()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 7 entries.
        /// </summary>
        public List<City> RJ_I()
        {
            return new List<City>() {
new City("Iguaba Grande"),
new City("Itaboraí"),
new City("Itaguaí"),
new City("Italva"),
new City("Itaocara"),
new City("Itaperuna"),
new City("Itatiaia")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RJ_J()
        {
            return new List<City>() {
new City("Japeri")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_K()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RJ_L()
        {
            return new List<City>() {
new City("Laje do Muriaé")
            };
        }
        /// <summary>
        /// Returns 9 entries.
        /// </summary>
        public List<City> RJ_M()
        {
            return new List<City>() {
new City("Macaé"),
new City("Macuco"),
new City("Magé"),
new City("Mangaratiba"),
new City("Maricá"),
new City("Mendes"),
new City("Mesquita"),
new City("Miguel Pereira"),
new City("Miracema")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RJ_N()
        {
            return new List<City>() {
new City("Natividade"),
new City("Nilópolis"),
new City("Niterói"),
new City("Nova Friburgo"),
new City("Nova Iguaçu")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_O()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 9 entries.
        /// </summary>
        public List<City> RJ_P()
        {
            return new List<City>() {
new City("Paracambi"),
new City("Paraíba do Sul"),
new City("Parati"),
new City("Paty do Alferes"),
new City("Petrópolis"),
new City("Pinheiral"),
new City("Piraí"),
new City("Porciúncula"),
new City("Porto Real")
            };
        }
        /// <summary>
        /// Returns 3 entries.
        /// </summary>
        public List<City> RJ_Q()
        {
            return new List<City>() {
new City("Quatis"),
new City("Queimados"),
new City("Quissamã")
            };
        }
        /// <summary>
        /// Returns 6 entries. "Rio Bonito" here and PR_R's "Rio Bonito do Iguaçu" are distinct
        /// under exact comparison, but a Contains("Rio Bonito") test matches both.
        /// </summary>
        public List<City> RJ_R()
        {
            return new List<City>() {
new City("Resende"),
new City("Rio Bonito"),
new City("Rio Claro"),
new City("Rio das Flores"),
new City("Rio das Ostras"),
new City("Rio de Janeiro")
            };
        }
        /// <summary>
        /// Returns 16 entries, the longest RJ_ list.
        /// </summary>
        public List<City> RJ_S()
        {
            return new List<City>() {
new City("Santa Maria Madalena"),
new City("Santo Antônio de Pádua"),
new City("São Fidélis"),
new City("São Francisco de Itabapoana"),
new City("São Gonçalo"),
new City("São João da Barra"),
new City("São João de Meriti"),
new City("São José de Ubá"),
new City("São José do Vale do Rio Preto"),
new City("São Pedro da Aldeia"),
new City("São Sebastião do Alto"),
new City("Sapucaia"),
new City("Saquarema"),
new City("Seropédica"),
new City("Silva Jardim"),
new City("Sumidouro")
            };
        }
        /// <summary>
        /// Returns 4 entries.
        /// </summary>
        public List<City> RJ_T()
        {
            return new List<City>() {
new City("Tanguá"),
new City("Teresópolis"),
new City("Trajano de Morais"),
new City("Três Rios")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_U()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 4 entries. "Varre-Sai" keeps its hyphen, so a search with a space in its place
        /// will not match.
        /// </summary>
        public List<City> RJ_V()
        {
            return new List<City>() {
new City("Valença"),
new City("Varre-Sai"),
new City("Vassouras"),
new City("Volta Redonda")
            };
        }
        /// <summary>
        /// Returns an empty list. It is declared before RJ_W, but callers reach each list by method
        /// name.
        /// </summary>
        public List<City> RJ_X()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_W()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_Y()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RJ_Z()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 12 entries. The 26 RN_ methods, A through Z, return 166 names together, more
        /// than any other prefix in this file, and 7 of them (H, K, Q, X, W, Y, Z) are empty.
        /// </summary>
        public List<City> RN_A()
        {
            return new List<City>() {
new City("Acari"),
new City("Açu"),
new City("Afonso Bezerra"),
new City("Alexandria"),
new City("Almino Afonso"),
new City("Alto do Rodrigues"),
new City("Angicos"),
new City("Antônio Martins"),
new City("Apodi"),
new City("Areia Branca"),
new City("Arês"),
new City("Augusto Severo")
            };
        }
        /// <summary>
        /// Returns 7 entries. "Bom Jesus" also appears in RS_B, another name shared across
        /// prefixes.
        /// </summary>
        public List<City> RN_B()
        {
            return new List<City>() {
new City("Baía Formosa"),
new City("Baraúna"),
new City("Barcelona"),
new City("Bento Fernandes"),
new City("Bodó"),
new City("Bom Jesus"),
new City("Brejinho")
            };
        }
        /// <summary>
        /// Returns 14 entries.
        /// </summary>
        public List<City> RN_C()
        {
            return new List<City>() {
new City("Caiçara do Norte"),
new City("Caiçara do Rio do Vento"),
new City("Caicó"),
new City("Campo Redondo"),
new City("Canguaretama"),
new City("Caraúbas"),
new City("Carnaúba dos Dantas"),
new City("Carnaubais"),
new City("Ceará-Mirim"),
new City("Cerro Corá"),
new City("Coronel Ezequiel"),
new City("Coronel João Pessoa"),
new City("Cruzeta"),
new City("Currais Novos")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RN_D()
        {
            return new List<City>() {
new City("Doutor Severiano")
            };
        }
        /// <summary>
        /// Returns 4 entries.
        /// </summary>
        public List<City> RN_E()
        {
            return new List<City>() {
new City("Encanto"),
new City("Equador"),
new City("Espírito Santo"),
new City("Extremoz")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RN_F()
        {
            return new List<City>() {
new City("Felipe Guerra"),
new City("Fernando Pedroza"),
new City("Florânia"),
new City("Francisco Dantas"),
new City("Frutuoso Gomes")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RN_G()
        {
            return new List<City>() {
new City("Galinhos"),
new City("Goianinha"),
new City("Governador Dix-Sept Rosado"),
new City("Grossos"),
new City("Guamaré")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_H()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RN_I()
        {
            return new List<City>() {
new City("Ielmo Marinho"),
new City("Ipanguaçu"),
new City("Ipueira"),
new City("Itajá"),
new City("Itaú")
            };
        }
        /// <summary>
        /// Returns 13 entries.
        /// </summary>
        public List<City> RN_J()
        {
            return new List<City>() {
new City("Jaçanã"),
new City("Jandaíra"),
new City("Janduís"),
new City("Januário Cicco"),
new City("Japi"),
new City("Jardim de Angicos"),
new City("Jardim de Piranhas"),
new City("Jardim do Seridó"),
new City("João Câmara"),
new City("João Dias"),
new City("José da Penha"),
new City("Jucurutu"),
new City("Jundiá")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_K()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 9 entries. "Lagoa d´Anta" uses the ´ character rather than an ASCII apostrophe.
        /// </summary>
        public List<City> RN_L()
        {
            return new List<City>() {
new City("Lagoa d´Anta"),
new City("Lagoa de Pedras"),
new City("Lagoa de Velhos"),
new City("Lagoa Nova"),
new City("Lagoa Salgada"),
new City("Lajes"),
new City("Lajes Pintadas"),
new City("Lucrécia"),
new City("Luís Gomes")
            };
        }
        /// <summary>
        /// Returns 11 entries.
        /// </summary>
        public List<City> RN_M()
        {
            return new List<City>() {
new City("Macaíba"),
new City("Macau"),
new City("Major Sales"),
new City("Marcelino Vieira"),
new City("Martins"),
new City("Maxaranguape"),
new City("Messias Targino"),
new City("Montanhas"),
new City("Monte Alegre"),
new City("Monte das Gameleiras"),
new City("Mossoró")
            };
        }
        /// <summary>
        /// Returns 3 entries.
        /// </summary>
        public List<City> RN_N()
        {
            return new List<City>() {
new City("Natal"),
new City("Nísia Floresta"),
new City("Nova Cruz")
            };
        }
        /// <summary>
        /// Returns 2 entries. "Olho-d´Água do Borges" holds both a hyphen and the ´ character, so a
        /// search must match both exactly.
        /// </summary>
        public List<City> RN_O()
        {
            return new List<City>() {
new City("Olho-d´Água do Borges"),
new City("Ouro Branco")
            };
        }
        /// <summary>
        /// Returns 20 entries.
        /// </summary>
        public List<City> RN_P()
        {
            return new List<City>() {
new City("Paraná"),
new City("Paraú"),
new City("Parazinho"),
new City("Parelhas"),
new City("Parnamirim"),
new City("Passa e Fica"),
new City("Passagem"),
new City("Patu"),
new City("Pau dos Ferros"),
new City("Pedra Grande"),
new City("Pedra Preta"),
new City("Pedro Avelino"),
new City("Pedro Velho"),
new City("Pendências"),
new City("Pilões"),
new City("Poço Branco"),
new City("Portalegre"),
new City("Porto do Mangue"),
new City("Presidente Juscelino"),
new City("Pureza")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_Q()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 8 entries.
        /// </summary>
        public List<City> RN_R()
        {
            return new List<City>() {
new City("Rafael Fernandes"),
new City("Rafael Godeiro"),
new City("Riacho da Cruz"),
new City("Riacho de Santana"),
new City("Riachuelo"),
new City("Rio do Fogo"),
new City("Rodolfo Fernandes"),
new City("Ruy Barbosa")
            };
        }
        /// <summary>
        /// Returns 30 entries, the longest RN_ list. "São Tomé" here duplicates a name in PR_S.
        /// </summary>
        public List<City> RN_S()
        {
            return new List<City>() {
new City("Santa Cruz"),
new City("Santa Maria"),
new City("Santana do Matos"),
new City("Santana do Seridó"),
new City("Santo Antônio"),
new City("São Bento do Norte"),
new City("São Bento do Trairí"),
new City("São Fernando"),
new City("São Francisco do Oeste"),
new City("São Gonçalo do Amarante"),
new City("São João do Sabugi"),
new City("São José de Mipibu"),
new City("São José do Campestre"),
new City("São José do Seridó"),
new City("São Miguel"),
new City("São Miguel do Gostoso"),
new City("São Paulo do Potengi"),
new City("São Pedro"),
new City("São Rafael"),
new City("São Tomé"),
new City("São Vicente"),
new City("Senador Elói de Souza"),
new City("Senador Georgino Avelino"),
new City("Serra de São Bento"),
new City("Serra do Mel"),
new City("Serra Negra do Norte"),
new City("Serrinha"),
new City("Serrinha dos Pintos"),
new City("Severiano Melo"),
new City("Sítio Novo")
            };
        }
        /// <summary>
        /// Returns 10 entries. "Tibau" and "Tibau do Sul" are separate entries, so a
        /// StartsWith("Tibau") test matches two Cities.
        /// </summary>
        public List<City> RN_T()
        {
            return new List<City>() {
new City("Taboleiro Grande"),
new City("Taipu"),
new City("Tangará"),
new City("Tenente Ananias"),
new City("Tenente Laurentino Cruz"),
new City("Tibau"),
new City("Tibau do Sul"),
new City("Timbaúba dos Batistas"),
new City("Touros"),
new City("Triunfo Potiguar")
            };
        }
        /// <summary>
        /// Returns 2 entries.
        /// </summary>
        public List<City> RN_U()
        {
            return new List<City>() {
new City("Umarizal"),
new City("Upanema")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RN_V()
        {
            return new List<City>() {
new City("Várzea"),
new City("Venha-Ver"),
new City("Vera Cruz"),
new City("Viçosa"),
new City("Vila Flor")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_X()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_W()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_Y()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RN_Z()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 5 entries. The 26 RO_ methods, A through Z, return 52 names together. Here
        /// "D´Oeste" is written with a capital D, as in every RO_ list.
        /// </summary>
        public List<City> RO_A()
        {
            return new List<City>() {
new City("Alta Floresta D´Oeste"),
new City("Alto Alegre dos Parecis"),
new City("Alto Paraíso"),
new City("Alvorada D´Oeste"),
new City("Ariquemes")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RO_B()
        {
            return new List<City>() {
new City("Buritis")
            };
        }
        /// <summary>
        /// Returns 12 entries, the longest RO_ list.
        /// </summary>
        public List<City> RO_C()
        {
            return new List<City>() {
new City("Cabixi"),
new City("Cacaulândia"),
new City("Cacoal"),
new City("Campo Novo de Rondônia"),
new City("Candeias do Jamari"),
new City("Castanheiras"),
new City("Cerejeiras"),
new City("Chupinguaia"),
new City("Colorado do Oeste"),
new City("Corumbiara"),
new City("Costa Marques"),
new City("Cujubim")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_D()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RO_E()
        {
            return new List<City>() {
new City("Espigão D´Oeste")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_F()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 2 entries.
        /// </summary>
        public List<City> RO_G()
        {
            return new List<City>() {
new City("Governador Jorge Teixeira"),
new City("Guajará-Mirim")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_H()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RO_I()
        {
            return new List<City>() {
new City("Itapuã do Oeste")
            };
        }
        /// <summary>
        /// Returns 2 entries. "Ji-Paraná" keeps its hyphen.
        /// </summary>
        public List<City> RO_J()
        {
            return new List<City>() {
new City("Jaru"),
new City("Ji-Paraná")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_K()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_L()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 4 entries.
        /// </summary>
        public List<City> RO_M()
        {
            return new List<City>() {
new City("Machadinho D´Oeste"),
new City("Ministro Andreazza"),
new City("Mirante da Serra"),
new City("Monte Negro")
            };
        }
        /// <summary>
        /// Returns 4 entries.
        /// </summary>
        public List<City> RO_N()
        {
            return new List<City>() {
new City("Nova Brasilândia D´Oeste"),
new City("Nova Mamoré"),
new City("Nova União"),
new City("Novo Horizonte do Oeste")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RO_O()
        {
            return new List<City>() {
new City("Ouro Preto do Oeste")
            };
        }
        /// <summary>
        /// Returns 6 entries.
        /// </summary>
        public List<City> RO_P()
        {
            return new List<City>() {
new City("Parecis"),
new City("Pimenta Bueno"),
new City("Pimenteiras do Oeste"),
new City("Porto Velho"),
new City("Presidente Médici"),
new City("Primavera de Rondônia")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_Q()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 2 entries.
        /// </summary>
        public List<City> RO_R()
        {
            return new List<City>() {
new City("Rio Crespo"),
new City("Rolim de Moura")
            };
        }
        /// <summary>
        /// Returns 5 entries.
        /// </summary>
        public List<City> RO_S()
        {
            return new List<City>() {
new City("Santa Luzia D´Oeste"),
new City("São Felipe D´Oeste"),
new City("São Francisco do Guaporé"),
new City("São Miguel do Guaporé"),
new City("Seringueiras")
            };
        }
        /// <summary>
        /// Returns 2 entries.
        /// </summary>
        public List<City> RO_T()
        {
            return new List<City>() {
new City("Teixeirópolis"),
new City("Theobroma")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RO_U()
        {
            return new List<City>() {
new City("Urupá")
            };
        }
        /// <summary>
        /// Returns 3 entries.
        /// </summary>
        public List<City> RO_V()
        {
            return new List<City>() {
new City("Vale do Anari"),
new City("Vale do Paraíso"),
new City("Vilhena")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_X()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_W()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_Y()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RO_Z()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 2 entries. "Alto Alegre" here also appears in RS_A. The 26 RR_ methods return 15
        /// names together, and 16 of them are empty.
        /// </summary>
        public List<City> RR_A()
        {
            return new List<City>() {
new City("Alto Alegre"),
new City("Amajari")
            };
        }
        /// <summary>
        /// Returns 2 entries. "Boa Vista" here differs from RS_B's "Boa Vista das Missões" and its
        /// other "Boa Vista ..." names under exact comparison, but a StartsWith("Boa Vista") test
        /// matches all of them.
        /// </summary>
        public List<City> RR_B()
        {
            return new List<City>() {
new City("Boa Vista"),
new City("Bonfim")
            };
        }
        /// <summary>
        /// Returns 3 entries, the longest RR_ list.
        /// </summary>
        public List<City> RR_C()
        {
            return new List<City>() {
new City("Cantá"),
new City("Caracaraí"),
new City("Caroebe")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_D()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_E()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_F()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_G()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_H()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RR_I()
        {
            return new List<City>() {
new City("Iracema")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_J()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_K()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_L()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RR_M()
        {
            return new List<City>() {
new City("Mucajaí")
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RR_N()
        {
            return new List<City>() {
new City("Normandia")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_O()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RR_P()
        {
            return new List<City>() {
new City("Pacaraima")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_Q()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RR_R()
        {
            return new List<City>() {
new City("Rorainópolis")
            };
        }
        /// <summary>
        /// Returns 2 entries.
        /// </summary>
        public List<City> RR_S()
        {
            return new List<City>() {
new City("São João da Baliza"),
new City("São Luiz")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_T()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns a single entry.
        /// </summary>
        public List<City> RR_U()
        {
            return new List<City>() {
new City("Uiramutã")
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_V()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_X()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_W()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_Y()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns an empty list.
        /// </summary>
        public List<City> RR_Z()
        {
            return new List<City>() {
            };
        }
        /// <summary>
        /// Returns 27 entries. "Alto Alegre" duplicates a name in RR_A, and "Alvorada" differs from
        /// RO_A's "Alvorada D´Oeste" only by its suffix, so a prefix search on "Alvorada" returns
        /// both.
        /// </summary>
        public List<City> RS_A()
        {
            return new List<City>() {
new City("Aceguá"),
new City("Agudo"),
new City("Ajuricaba"),
new City("Alecrim"),
new City("Alegrete"),
new City("Alegria"),
new City("Almirante Tamandaré do Sul"),
new City("Alpestre"),
new City("Alto Alegre"),
new City("Alto Feliz"),
new City("Alvorada"),
new City("Amaral Ferrador"),
new City("Ametista do Sul"),
new City("André da Rocha"),
new City("Anta Gorda"),
new City("Antônio Prado"),
new City("Arambaré"),
new City("Araricá"),
new City("Aratiba"),
new City("Arroio do Meio"),
new City("Arroio do Padre"),
new City("Arroio do Sal"),
new City("Arroio do Tigre"),
new City("Arroio dos Ratos"),
new City("Arroio Grande"),
new City("Arvorezinha"),
new City("Augusto Pestana")
            };
        }
        /// <summary>
        /// Returns 29 entries, the longest list after PR_S, RN_S and PR_P. It includes "Bom Jesus",
        /// also returned by RN_B, and five names starting "Boa Vista".
        /// </summary>
        public List<City> RS_B()
        {
            return new List<City>() {
new City("Bagé"),
new City("Balneário Pinhal"),
new City("Barão"),
new City("Barão de Cotegipe"),
new City("Barão do Triunfo"),
new City("Barra do Guarita"),
new City("Barra do Quaraí"),
new City("Barra do Ribeiro"),
new City("Barra do Rio Azul"),
new City("Barra Funda"),
new City("Barracão"),
new City("Barros Cassal"),
new City("Benjamin Constant do Sul"),
new City("Bento Gonçalves"),
new City("Boa Vista das Missões"),
new City("Boa Vista do Buricá"),
new City("Boa Vista do Cadeado"),
new City("Boa Vista do Incra"),
new City("Boa Vista do Sul"),
new City("Bom Jesus"),
new City("Bom Princípio"),
new City("Bom Progresso"),
new City("Bom Retiro do Sul"),
new City("Boqueirão do Leão"),
new City("Bossoroca"),
new City("Bozano"),
new City("Braga"),
new City("Brochier"),
new City("Butiá")
            };
        }
    }
}
