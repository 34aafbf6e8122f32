using System.Collections.Generic;

namespace DynamicSite.Address.Brazil
{
    /// <summary>
    /// Classe que representa uma cidade.
    /// </summary>
    public partial class City
    {
        #region SP
        #region SP_A
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra A.</returns>
        public List<City> SP_A()
        {
            // Entries are kept alphabetical with an accented first letter read as its base letter.
            // Águas da Prata sits between Aguaí and Agudos, and Álvares Florence follows Alumínio.
            // A plain ordinal sort would move every name starting with Á past Avaré, so new names
            // should be inserted by the same accent-blind rule. Grouping uses the base letter too:
            // names beginning with Á belong in this group, and no method exists for an accented
            // letter.
            return new List<City>()
            {
                new City("Adamantina"),
                new City("Adolfo"),
                new City("Aguaí"),
                new City("Águas da Prata"),
                new City("Águas de Lindóia"),
                new City("Águas de Santa Bárbara"),
                new City("Águas de São Pedro"),
                new City("Agudos"),
                new City("Alambari"),
                new City("Alfredo Marcondes"),
                new City("Altair"),
                new City("Altinópolis"),
                new City("Alto Alegre"),
                new City("Alumínio"),
                new City("Álvares Florence"),
                new City("Álvares Machado"),
                new City("Álvaro de Carvalho"),
                new City("Alvinlândia"),
                new City("Americana"),
                new City("Américo Brasiliense"),
                new City("Américo de Campos"),
                new City("Amparo"),
                new City("Analândia"),
                new City("Andradina"),
                new City("Angatuba"),
                new City("Anhembi"),
                new City("Anhumas"),
                new City("Aparecida"),
                new City("Aparecida d´Oeste"),
                new City("Apiaí"),
                new City("Araçariguama"),
                new City("Araçatuba"),
                new City("Araçoiaba da Serra"),
                new City("Aramina"),
                new City("Arandu"),
                new City("Arapeí"),
                new City("Araraquara"),
                new City("Araras"),
                new City("Arco-Íris"),
                new City("Arealva"),
                new City("Areias"),
                new City("Areiópolis"),
                new City("Ariranha"),
                new City("Artur Nogueira"),
                new City("Arujá"),
                new City("Aspásia"),
                new City("Assis"),
                new City("Atibaia"),
                new City("Auriflama"),
                new City("Avaí"),
                new City("Avanhandava"),
                new City("Avaré")
            };
        }
        #endregion

        #region SP_B
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra B.</returns>
        public List<City> SP_B()
        {
            // Each call builds a new list with new City objects, so a caller may sort or filter
            // the result without affecting other calls. Bálsamo sits between Balbinos and Bananal
            // under the accent-blind order.
            return new List<City>()
            {
                new City("Bady Bassitt"),
                new City("Balbinos"),
                new City("Bálsamo"),
                new City("Bananal"),
                new City("Barão de Antonina"),
                new City("Barbosa"),
                new City("Bariri"),
                new City("Barra Bonita"),
                new City("Barra do Chapéu"),
                new City("Barra do Turvo"),
                new City("Barretos"),
                new City("Barrinha"),
                new City("Barueri"),
                new City("Bastos"),
                new City("Batatais"),
                new City("Bauru"),
                new City("Bebedouro"),
                new City("Bento de Abreu"),
                new City("Bernardino de Campos"),
                new City("Bertioga"),
                new City("Bilac"),
                new City("Birigui"),
                new City("Biritiba-Mirim"),
                new City("Boa Esperança do Sul"),
                new City("Bocaina"),
                new City("Bofete"),
                new City("Boituva"),
                new City("Bom Jesus dos Perdões"),
                new City("Bom Sucesso de Itararé"),
                new City("Borá"),
                new City("Boracéia"),
                new City("Borborema"),
                new City("Borebi"),
                new City("Botucatu"),
                new City("Bragança Paulista"),
                new City("Braúna"),
                new City("Brejo Alegre"),
                new City("Brodowski"),
                new City("Brotas"),
                new City("Buri"),
                new City("Buritama"),
                new City("Buritizal")
            };
        }
        #endregion

        #region SP_C
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra C.</returns>
        public List<City> SP_C()
        {
            // Cândido Mota and Cândido Rodrigues follow Canas, as if the Â were a plain a. New C
            // names should keep that order.
            return new List<City>()
            {     
                new City("Cabrália Paulista"),
                new City("Cabreúva"),
                new City("Caçapava"),
                new City("Cachoeira Paulista"),
                new City("Caconde"),
                new City("Cafelândia"),
                new City("Caiabu"),
                new City("Caieiras"),
                new City("Caiuá"),
                new City("Cajamar"),
                new City("Cajati"),
                new City("Cajobi"),
                new City("Cajuru"),
                new City("Campina do Monte Alegre"),
                new City("Campinas"),
                new City("Campo Limpo Paulista"),
                new City("Campos do Jordão"),
                new City("Campos Novos Paulista"),
                new City("Cananéia"),
                new City("Canas"),
                new City("Cândido Mota"),
                new City("Cândido Rodrigues"),
                new City("Canitar"),
                new City("Capão Bonito"),
                new City("Capela do Alto"),
                new City("Capivari"),
                new City("Caraguatatuba"),
                new City("Carapicuíba"),
                new City("Cardoso"),
                new City("Casa Branca"),
                new City("Cássia dos Coqueiros"),
                new City("Castilho"),
                new City("Catanduva"),
                new City("Catiguá"),
                new City("Cedral"),
                new City("Cerqueira César"),
                new City("Cerquilho"),
                new City("Cesário Lange"),
                new City("Charqueada"),
                new City("Chavantes"),
                new City("Clementina"),
                new City("Colina"),
                new City("Colômbia"),
                new City("Conchal"),
                new City("Conchas"),
                new City("Cordeirópolis"),
                new City("Coroados"),
                new City("Coronel Macedo"),
                new City("Corumbataí"),
                new City("Cosmópolis"),
                new City("Cosmorama"),
                new City("Cotia"),
                new City("Cravinhos"),
                new City("Cristais Paulista"),
                new City("Cruzália"),
                new City("Cruzeiro"),
                new City("Cubatão"),
                new City("Cunha")
            };
        }
        #endregion

        #region SP_D
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra D.</returns>
        public List<City> SP_D()
        {
            // Eleven names. The list is built fresh on each call, like every other letter.
            return new List<City>()
            {
                new City("Descalvado"),
                new City("Diadema"),
                new City("Dirce Reis"),
                new City("Divinolândia"),
                new City("Dobrada"),
                new City("Dois Córregos"),
                new City("Dolcinópolis"),
                new City("Dourado"),
                new City("Dracena"),
                new City("Duartina"),
                new City("Dumont")
            };
        }
        #endregion

        #region SP_E
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra E.</returns>
        public List<City> SP_E()
        {
            // Estrela d´Oeste uses the same ´ character as the other d´Oeste names in São Paulo,
            // not an apostrophe. Embu comes before Embu-Guaçu because the shorter name is a prefix
            // of the longer one.
            return new List<City>()
            {
                new City("Echaporã"),
                new City("Eldorado"),
                new City("Elias Fausto"),
                new City("Elisiário"),
                new City("Embaúba"),
                new City("Embu"),
                new City("Embu-Guaçu"),
                new City("Emilianópolis"),
                new City("Engenheiro Coelho"),
                new City("Espírito Santo do Pinhal"),
                new City("Espírito Santo do Turvo"),
                new City("Estiva Gerbi"),
                new City("Estrela do Norte"),
                new City("Estrela d´Oeste"),
                new City("Euclides da Cunha Paulista")
            };
        }
        #endregion

        #region SP_F
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra F.</returns>
        public List<City> SP_F()
        {
            // Fernandópolis falls between Fernando Prestes and Fernão because the accent is
            // ignored when ordering: "fernandop" comes after "fernando " and before "fernao".
            return new List<City>()
            {
                new City("Fartura"),
                new City("Fernando Prestes"),
                new City("Fernandópolis"),
                new City("Fernão"),
                new City("Ferraz de Vasconcelos"),
                new City("Flora Rica"),
                new City("Floreal"),
                new City("Flórida Paulista"),
                new City("Florínia"),
                new City("Franca"),
                new City("Francisco Morato"),
                new City("Franco da Rocha")
            };
        }
        #endregion

        #region SP_G
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra G.</returns>
        public List<City> SP_G()
        {
            // Guarani d´Oeste is written with the ´ character, like the other d´Oeste names.
            // Guaíra follows Guaimbê because í is read as i.
            return new List<City>()
            {
                new City("Gabriel Monteiro"),
                new City("Gália"),
                new City("Garça"),
                new City("Gastão Vidigal"),
                new City("Gavião Peixoto"),
                new City("General Salgado"),
                new City("Getulina"),
                new City("Glicério"),
                new City("Guaiçara"),
                new City("Guaimbê"),
                new City("Guaíra"),
                new City("Guapiaçu"),
                new City("Guapiara"),
                new City("Guará"),
                new City("Guaraçaí"),
                new City("Guaraci"),
                new City("Guarani d´Oeste"),
                new City("Guarantã"),
                new City("Guararapes"),
                new City("Guararema"),
                new City("Guaratinguetá"),
                new City("Guareí"),
                new City("Guariba"),
                new City("Guarujá"),
                new City("Guarulhos"),
                new City("Guatapará"),
                new City("Guzolândia")
            };
        }
        #endregion

        #region SP_H
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra H.</returns>
        public List<City> SP_H()
        {
            // Three names. This is the smallest non-empty São Paulo group apart from Z.
            return new List<City>()
            {
                new City("Herculândia"),
                new City("Holambra"),
                new City("Hortolândia")
            };
        }
        #endregion

        #region SP_I
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra I.</returns>
        public List<City> SP_I()
        {
            // Itápolis sits between Itapirapuã Paulista and Itaporanga because the á is read as a.
            return new List<City>()
            {
                new City("Iacanga"),
                new City("Iacri"),
                new City("Iaras"),
                new City("Ibaté"),
                new City("Ibirá"),
                new City("Ibirarema"),
                new City("Ibitinga"),
                new City("Ibiúna"),
                new City("Icém"),
                new City("Iepê"),
                new City("Igaraçu do Tietê"),
                new City("Igarapava"),
                new City("Igaratá"),
                new City("Iguape"),
                new City("Ilha Comprida"),
                new City("Ilha Solteira"),
                new City("Ilhabela"),
                new City("Indaiatuba"),
                new City("Indiana"),
                new City("Indiaporã"),
                new City("Inúbia Paulista"),
                new City("Ipaussu"),
                new City("Iperó"),
                new City("Ipeúna"),
                new City("Ipiguá"),
                new City("Iporanga"),
                new City("Ipuã"),
                new City("Iracemápolis"),
                new City("Irapuã"),
                new City("Irapuru"),
                new City("Itaberá"),
                new City("Itaí"),
                new City("Itajobi"),
                new City("Itaju"),
                new City("Itanhaém"),
                new City("Itaóca"),
                new City("Itapecerica da Serra"),
                new City("Itapetininga"),
                new City("Itapeva"),
                new City("Itapevi"),
                new City("Itapira"),
                new City("Itapirapuã Paulista"),
                new City("Itápolis"),
                new City("Itaporanga"),
                new City("Itapuí"),
                new City("Itapura"),
                new City("Itaquaquecetuba"),
                new City("Itararé"),
                new City("Itariri"),
                new City("Itatiba"),
                new City("Itatinga"),
                new City("Itirapina"),
                new City("Itirapuã"),
                new City("Itobi"),
                new City("Itu"),
                new City("Itupeva"),
                new City("Ituverava")
            };
        }
        #endregion

        #region SP_J
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra J.</returns>
        public List<City> SP_J()
        {
            // João Ramalho follows Joanópolis because ã is read as a: "joan" comes before "joao".
            return new List<City>()
            {
                new City("Jaborandi"),
                new City("Jaboticabal"),
                new City("Jacareí"),
                new City("Jaci"),
                new City("Jacupiranga"),
                new City("Jaguariúna"),
                new City("Jales"),
                new City("Jambeiro"),
                new City("Jandira"),
                new City("Jardinópolis"),
                new City("Jarinu"),
                new City("Jaú"),
                new City("Jeriquara"),
                new City("Joanópolis"),
                new City("João Ramalho"),
                new City("José Bonifácio"),
                new City("Júlio Mesquita"),
                new City("Jumirim"),
                new City("Jundiaí"),
                new City("Junqueirópolis"),
                new City("Juquiá"),
                new City("Juquitiba")
            };
        }
        #endregion   
        
        #region SP_K
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra K.</returns>
        public List<City> SP_K()
        {
            // No São Paulo name is filed under K, so this returns an empty list instead of null. A
            // caller can bind or loop over the result for any letter without a null check.
            List<City> listaCidade = new List<City>()
            {

            };

            // The list is created on each call, so a caller that adds to it or clears it changes
            // only its own copy, never the result of a later call.
            return listaCidade;
        }
        #endregion

        #region SP_L
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra L.</returns>
        public List<City> SP_L()
        {
            // Lençóis Paulista follows Leme because ç and ó are read as their base letters.
            return new List<City>()
            {
                new City("Lagoinha"),
                new City("Laranjal Paulista"),
                new City("Lavínia"),
                new City("Lavrinhas"),
                new City("Leme"),
                new City("Lençóis Paulista"),
                new City("Limeira"),
                new City("Lindóia"),
                new City("Lins"),
                new City("Lorena"),
                new City("Lourdes"),
                new City("Louveira"),
                new City("Lucélia"),
                new City("Lucianópolis"),
                new City("Luís Antônio"),
                new City("Luiziânia"),
                new City("Lupércio"),
                new City("Lutécia")
            };
        }
        #endregion              

        #region SP_M
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra M.</returns>
        public List<City> SP_M()
        {
            // Entries are matched on their exact text. Two neighbouring names may spell a shared
            // first word differently, and each has to be looked up as written.
            return new List<City>()
            {
                new City("Macatuba"),
                new City("Macaubal"),
                new City("Macedônia"),
                new City("Magda"),
                new City("Mairinque"),
                new City("Mairiporã"),
                new City("Manduri"),
                new City("Marabá Paulista"),
                new City("Maracaí"),
                new City("Marapoama"),
                new City("Mariápolis"),
                new City("Marília"),
                new City("Marinópolis"),
                new City("Martinópolis"),
                new City("Matão"),
                new City("Mauá"),
                new City("Mendonça"),
                new City("Meridiano"),
                new City("Mesópolis"),
                new City("Miguelópolis"),
                new City("Mineiros do Tietê"),
                new City("Mira Estrela"),
                new City("Miracatu"),
                new City("Mirandópolis"),
                new City("Mirante do Paranapanema"),
                new City("Mirassol"),
                new City("Mirassolândia"),
                new City("Mococa"),
                new City("Mogi das Cruzes"),
                new City("Mogi Guaçu"),
                new City("Moji Mirim"),
                new City("Mombuca"),
                new City("Monções"),
                new City("Mongaguá"),
                new City("Monte Alegre do Sul"),
                new City("Monte Alto"),
                new City("Monte Aprazível"),
                new City("Monte Azul Paulista"),
                new City("Monte Castelo"),
                new City("Monte Mor"),
                new City("Monteiro Lobato"),
                new City("Morro Agudo"),
                new City("Morungaba"),
                new City("Motuca"),
                new City("Murutinga do Sul")
            };
        }
        #endregion

        #region SP_N
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra N.</returns>
        public List<City> SP_N()
        {
            // Nova Odessa comes before Novais because the space after Nova sorts ahead of any
            // letter.
            return new List<City>()
            {
                new City("Nantes"),
                new City("Narandiba"),
                new City("Natividade da Serra"),
                new City("Nazaré Paulista"),
                new City("Neves Paulista"),
                new City("Nhandeara"),
                new City("Nipoã"),
                new City("Nova Aliança"),
                new City("Nova Campina"),
                new City("Nova Canaã Paulista"),
                new City("Nova Castilho"),
                new City("Nova Europa"),
                new City("Nova Granada"),
                new City("Nova Guataporanga"),
                new City("Nova Independência"),
                new City("Nova Luzitânia"),
                new City("Nova Odessa"),
                new City("Novais"),
                new City("Novo Horizonte"),
                new City("Nuporanga")
            };
        }
        #endregion

        #region SP_O
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra O.</returns>
        public List<City> SP_O()
        {
            // Twelve names. Ourinhos, Ouro Verde and Ouroeste are ordered with the space in Ouro
            // Verde sorting ahead of the e in Ouroeste.
            return new List<City>()
            {
                new City("Ocauçu"),
                new City("Olímpia"),
                new City("Onda Verde"),
                new City("Oriente"),
                new City("Orindiúva"),
                new City("Orlândia"),
                new City("Osasco"),
                new City("Oscar Bressane"),
                new City("Osvaldo Cruz"),
                new City("Ourinhos"),
                new City("Ouro Verde"),
                new City("Ouroeste")
            };
        }
        #endregion

        #region SP_P
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra P.</returns>
        public List<City> SP_P()
        {
            // This is one of the two largest groups. Palmeira d´Oeste uses the ´ character, and
            // Poá sits between Pitangueiras-area P names and Poloni under the accent-blind order.
            return new List<City>()
            {
                new City("Pacaembu"),
                new City("Palestina"),
                new City("Palmares Paulista"),
                new City("Palmeira d´Oeste"),
                new City("Palmital"),
                new City("Panorama"),
                new City("Paraguaçu Paulista"),
                new City("Paraibuna"),
                new City("Paraíso"),
                new City("Paranapanema"),
                new City("Paranapuã"),
                new City("Parapuã"),
                new City("Pardinho"),
                new City("Pariquera-Açu"),
                new City("Parisi"),
                new City("Patrocínio Paulista"),
                new City("Paulicéia"),
                new City("Paulínia"),
                new City("Paulistânia"),
                new City("Paulo de Faria"),
                new City("Pederneiras"),
                new City("Pedra Bela"),
                new City("Pedranópolis"),
                new City("Pedregulho"),
                new City("Pedreira"),
                new City("Pedrinhas Paulista"),
                new City("Pedro de Toledo"),
                new City("Penápolis"),
                new City("Pereira Barreto"),
                new City("Pereiras"),
                new City("Peruíbe"),
                new City("Piacatu"),
                new City("Piedade"),
                new City("Pilar do Sul"),
                new City("Pindamonhangaba"),
                new City("Pindorama"),
                new City("Pinhalzinho"),
                new City("Piquerobi"),
                new City("Piquete"),
                new City("Piracaia"),
                new City("Piracicaba"),
                new City("Piraju"),
                new City("Pirajuí"),
                new City("Pirangi"),
                new City("Pirapora do Bom Jesus"),
                new City("Pirapozinho"),
                new City("Pirassununga"),
                new City("Piratininga"),
                new City("Pitangueiras"),
                new City("Planalto"),
                new City("Platina"),
                new City("Poá"),
                new City("Poloni"),
                new City("Pompéia"),
                new City("Pongaí"),
                new City("Pontal"),
                new City("Pontalinda"),
                new City("Pontes Gestal"),
                new City("Populina"),
                new City("Porangaba"),
                new City("Porto Feliz"),
                new City("Porto Ferreira"),
                new City("Potim"),
                new City("Potirendaba"),
                new City("Pracinha"),
                new City("Pradópolis"),
                new City("Praia Grande"),
                new City("Pratânia"),
                new City("Presidente Alves"),
                new City("Presidente Bernardes"),
                new City("Presidente Epitácio"),
                new City("Presidente Prudente"),
                new City("Presidente Venceslau"),
                new City("Promissão")
            };
        }
        #endregion

        #region SP_Q
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra Q.</returns>
        public List<City> SP_Q()
        {
            // Five names. Quatá falls between Quadra and Queiroz because á is read as a.
            return new List<City>()
            {
                new City("Quadra"),
                new City("Quatá"),
                new City("Queiroz"),
                new City("Queluz"),
                new City("Quintana")
            };
        }
        #endregion

        #region SP_R
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra R.</returns>
        public List<City> SP_R()
        {
            // Ribeirão dos Índios sorts as if Í were a plain I, after Ribeirão do Sul and before
            // Ribeirão Grande.
            return new List<City>()
            {
                new City("Rafard"),
                new City("Rancharia"),
                new City("Redenção da Serra"),
                new City("Regente Feijó"),
                new City("Reginópolis"),
                new City("Registro"),
                new City("Restinga"),
                new City("Ribeira"),
                new City("Ribeirão Bonito"),
                new City("Ribeirão Branco"),
                new City("Ribeirão Corrente"),
                new City("Ribeirão do Sul"),
                new City("Ribeirão dos Índios"),
                new City("Ribeirão Grande"),
                new City("Ribeirão Pires"),
                new City("Ribeirão Preto"),
                new City("Rifaina"),
                new City("Rincão"),
                new City("Rinópolis"),
                new City("Rio Claro"),
                new City("Rio das Pedras"),
                new City("Rio Grande da Serra"),
                new City("Riolândia"),
                new City("Riversul"),
                new City("Rosana"),
                new City("Roseira"),
                new City("Rubiácea"),
                new City("Rubinéia")
            };
        }
        #endregion

        #region SP_S
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra S.</returns>
        public List<City> SP_S()
        {
            // This is the largest group. All São names follow Santos because ã is read as a, so
            // "sao" comes after "santos". Several d´Oeste names use the ´ character and must be
            // matched with it.
            return new List<City>()
            {
                new City("Sabino"),
                new City("Sagres"),
                new City("Sales"),
                new City("Sales Oliveira"),
                new City("Salesópolis"),
                new City("Salmourão"),
                new City("Saltinho"),
                new City("Salto"),
                new City("Salto de Pirapora"),
                new City("Salto Grande"),
                new City("Sandovalina"),
                new City("Santa Adélia"),
                new City("Santa Albertina"),
                new City("Santa Bárbara d´Oeste"),
                new City("Santa Branca"),
                new City("Santa Clara d´Oeste"),
                new City("Santa Cruz da Conceição"),
                new City("Santa Cruz da Esperança"),
                new City("Santa Cruz das Palmeiras"),
                new City("Santa Cruz do Rio Pardo"),
                new City("Santa Ernestina"),
                new City("Santa Fé do Sul"),
                new City("Santa Gertrudes"),
                new City("Santa Isabel"),
                new City("Santa Lúcia"),
                new City("Santa Maria da Serra"),
                new City("Santa Mercedes"),
                new City("Santa Rita do Passa Quatro"),
                new City("Santa Rita d´Oeste"),
                new City("Santa Rosa de Viterbo"),
                new City("Santa Salete"),
                new City("Santana da Ponte Pensa"), 
                new City("Santana de Parnaíba"),
                new City("Santo Anastácio"),
                new City("Santo André"),
                new City("Santo Antônio da Alegria"),
                new City("Santo Antônio de Posse"),
                new City("Santo Antônio do Aracanguá"),
                new City("Santo Antônio do Jardim"),
                new City("Santo Antônio do Pinhal"),
                new City("Santo Expedito"),
                new City("Santópolis do Aguapeí"),
                new City("Santos"),
                new City("São Bento do Sapucaí"),                
                new City("São Bernardo do Campo"),
                new City("São Caetano do Sul"),
                new City("São Carlos"),
                new City("São Francisco"),
                new City("São João da Boa Vista"),
                new City("São João das Duas Pontes"),
                new City("São João de Iracema"),
                new City("São João do Pau d´Alho"),
                new City("São Joaquim da Barra"),
                new City("São José da Bela Vista"),
                new City("São José do Barreiro"),
                new City("São José do Rio Pardo"),
                new City("São José do Rio Preto"),
                new City("São José dos Campos"),
                new City("São Lourenço da Serra"),
                new City("São Luís do Paraitinga"),
                new City("São Manuel"),
                new City("São Miguel Arcanjo"),
                new City("São Paulo"),
                new City("São Pedro"),
                new City("São Pedro do Turvo"),
                new City("São Roque"),
                new City("São Sebastião"),
                new City("São Sebastião da Grama"),
                new City("São Simão"),
                new City("São Vicente"),
                new City("Sarapuí"),
                new City("Sarutaiá"),
                new City("Sebastianópolis do Sul"),
                new City("Serra Azul"),
                new City("Serra Negra"),
                new City("Serrana"),
                new City("Sertãozinho"),
                new City("Sete Barras"),
                new City("Severínia"),
                new City("Silveiras"),
                new City("Socorro"),
                new City("Sorocaba"),
                new City("Sud Mennucci"),
                new City("Sumaré"),
                new City("Suzanápolis"),
                new City("Suzano")            
            };
        }
        #endregion

        #region SP_T
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra T.</returns>
        public List<City> SP_T()
        {
            // Três Fronteiras follows Tremembé because ê is read as e.
            return new List<City>()
            {
                new City("Tabapuã"),
                new City("Tabatinga"),
                new City("Taboão da Serra"),
                new City("Taciba"),
                new City("Taguaí"),
                new City("Taiaçu"),
                new City("Taiúva"),
                new City("Tambaú"),
                new City("Tanabi"),
                new City("Tapiraí"),
                new City("Tapiratiba"),
                new City("Taquaral"),
                new City("Taquaritinga"),
                new City("Taquarituba"),
                new City("Taquarivaí"),
                new City("Tarabai"),
                new City("Tarumã"),
                new City("Tatuí"),
                new City("Taubaté"),
                new City("Tejupá"),
                new City("Teodoro Sampaio"),
                new City("Terra Roxa"),
                new City("Tietê"),
                new City("Timburi"),
                new City("Torre de Pedra"),
                new City("Torrinha"),
                new City("Trabiju"),
                new City("Tremembé"),
                new City("Três Fronteiras"),
                new City("Tuiuti"),
                new City("Tupã"),
                new City("Tupi Paulista"),
                new City("Turiúba"),
                new City("Turmalina")
            };
        }
        #endregion

        #region SP_U
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra U.</returns>
        public List<City> SP_U()
        {
            // Eight names. União Paulista sorts as if ã were a.
            return new List<City>()
            {
                new City("Ubarana"),
                new City("Ubatuba"),
                new City("Ubirajara"),
                new City("Uchoa"),
                new City("União Paulista"),
                new City("Urânia"),
                new City("Uru"),
                new City("Urupês")
            };
        }
        #endregion

        #region SP_V
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra V.</returns>
        public List<City> SP_V()
        {
            // Várzea Paulista follows Vargem Grande Paulista because á is read as a.
            return new List<City>()
            {
                new City("Valentim Gentil"),
                new City("Valinhos"),
                new City("Valparaíso"),
                new City("Vargem"),
                new City("Vargem Grande do Sul"),
                new City("Vargem Grande Paulista"),
                new City("Várzea Paulista"),
                new City("Vera Cruz"),
                new City("Vinhedo"),
                new City("Viradouro"),
                new City("Vista Alegre do Alto"),
                new City("Vitória Brasil"),
                new City("Votorantim"),
                new City("Votuporanga")
            };
        }
        #endregion

        #region SP_X
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra X.</returns>
        public List<City> SP_X()
        {
            // São Paulo has no X name, but TO_X holds one. The same letter can be empty in one
            // state and filled in the other, so each state has to be asked on its own.
            List<City> listaCidade = new List<City>()
            {

            };

            // Zero entries here. For a letter with no city, the result is an empty list, not null.
            return listaCidade;
        }
        #endregion

        #region SP_W
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra W.</returns>
        public List<City> SP_W()
        {
            // This is declared after the X region, but the order of members in the class has no
            // effect on calls. São Paulo has no W name, while TO_W holds one.
            List<City> listaCidade = new List<City>()
            {

            };

            // Empty but not null, matching every other letter with no city.
            return listaCidade;
        }
        #endregion

        #region SP_Y
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra Y.</returns>
        public List<City> SP_Y()
        {
            // Y has no name in either state. SP_Y and TO_Y still exist and return empty lists, so
            // every letter from A to Z has a method for each state.
            List<City> listaCidade = new List<City>()
            {

            };

            // A new empty list is returned on each call.
            return listaCidade;
        }
        #endregion

        #region SP_Z
        /// <summary>
        /// Método que carrega uma lista de cidades do estado SP.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra Z.</returns>
        public List<City> SP_Z()
        {
            // One name. The list is still built fresh on each call, so the caller owns it.
            return new List<City>()
            {
                new City("Zacarias")
            };
        }
        #endregion
        #endregion

        #region TO
        #region TO_A
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra A.</returns>
        public List<City> TO_A()
        {
            // Many names carry the suffix "do Tocantins", but grouping uses only the first letter
            // of the whole name. Aurora do Tocantins therefore stays under A.
            return new List<City>()
            {               
                new City("Abreulândia"),
                new City("Aguiarnópolis"),
                new City("Aliança do Tocantins"),
                new City("Almas"),
                new City("Alvorada"),
                new City("Ananás"),
                new City("Angico"),
                new City("Aparecida do Rio Negro"),
                new City("Aragominas"),
                new City("Araguacema"),
                new City("Araguaçu"),
                new City("Araguaína"),
                new City("Araguanã"),
                new City("Araguatins"),
                new City("Arapoema"),
                new City("Arraias"),
                new City("Augustinópolis"),
                new City("Aurora do Tocantins"),
                new City("Axixá do Tocantins")
            };
        }
        #endregion

        #region TO_B
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra B.</returns>
        public List<City> TO_B()
        {
            // Babaçulândia comes first because ç is read as c, which sorts before n in
            // Bandeirantes.
            return new List<City>()
            {
                new City("Babaçulândia"),
                new City("Bandeirantes do Tocantins"),
                new City("Barra do Ouro"),
                new City("Barrolândia"),
                new City("Bernardo Sayão"),
                new City("Bom Jesus do Tocantins"),
                new City("Brasilândia do Tocantins"),
                new City("Brejinho de Nazaré"),
                new City("Buriti do Tocantins")
            };
        }
        #endregion

        #region TO_C
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra C.</returns>
        public List<City> TO_C()
        {
            // The entries are indented differently from the other methods, which has no effect on
            // the list produced. Colméia follows Colinas do Tocantins under the accent-blind
            // order.
            return new List<City>()
            {
              new City("Cachoeirinha"),
              new City("Campos Lindos"),
              new City("Cariri do Tocantins"),
              new City("Carmolândia"),
              new City("Carrasco Bonito"),
              new City("Caseara"),
              new City("Centenário"),
              new City("Chapada da Natividade"),
              new City("Chapada de Areia"),
              new City("Colinas do Tocantins"),
              new City("Colméia"),
              new City("Combinado"),
              new City("Conceição do Tocantins"),
              new City("Couto de Magalhães"),
              new City("Cristalândia"),
              new City("Crixás do Tocantins")
            };
        }
        #endregion

        #region TO_D
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra D.</returns>
        public List<City> TO_D()
        {
            // Five names. Dueré is last because u sorts after o.
            return new List<City>()
            {
                new City("Darcinópolis"),
                new City("Dianópolis"),
                new City("Divinópolis do Tocantins"),
                new City("Dois Irmãos do Tocantins"),
                new City("Dueré")
            };
        }
        #endregion

        #region TO_E
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra E.</returns>
        public List<City> TO_E()
        {
            // One name. It is still returned as a list so callers treat every letter the same way.
            return new List<City>()
            {
                new City("Esperantina")
            };
        }
        #endregion

        #region TO_F
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra F.</returns>
        public List<City> TO_F()
        {
            // Fátima comes first because á is read as a.
            return new List<City>()
            {
                new City("Fátima"),
                new City("Figueirópolis"),
                new City("Filadélfia"),
                new City("Formoso do Araguaia"),
                new City("Fortaleza do Tabocão")
            };
        }
        #endregion

        #region TO_G
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra G.</returns>
        public List<City> TO_G()
        {
            // Four names. Guaraí precedes Gurupi under plain alphabetical order.
            return new List<City>()
            {
                new City("Goianorte"),
                new City("Goiatins"),
                new City("Guaraí"),
                new City("Gurupi")
            };
        }
        #endregion

        #region TO_H
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra H.</returns>
        public List<City> TO_H()
        {
            // Tocantins has no H name while SP_H holds three. An empty result here says nothing
            // about the same letter in São Paulo.
            List<City> listaCidade = new List<City>()
            {

            };

            // An empty list, not null, so the caller's handling is the same as for a filled
            // letter.
            return listaCidade;
        }
        #endregion

        #region TO_I
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra I.</returns>
        public List<City> TO_I()
        {
            // Itacajá precedes Itaguatins because c sorts before g.
            return new List<City>()
            {
                new City("Ipueiras"),
                new City("Itacajá"),
                new City("Itaguatins"),
                new City("Itapiratins"),
                new City("Itaporã do Tocantins")
            };
        }
        #endregion

        #region TO_J
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra J.</returns>
        public List<City> TO_J()
        {
            // Two names. The list is built fresh on each call.
            return new List<City>()
            {
               new City("Jaú do Tocantins"),
               new City("Juarina")
            };
        }
        #endregion   
        
        #region TO_K
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra K.</returns>
        public List<City> TO_K()
        {
            // K is empty in both states. TO_K and SP_K are kept so that no letter lacks a method.
            List<City> listaCidade = new List<City>()
            {

            };

            // A fresh empty list on each call.
            return listaCidade;
        }
        #endregion

        #region TO_L
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra L.</returns>
        public List<City> TO_L()
        {
            // Six names. Lagoa da Confusão precedes Lagoa do Tocantins because "da" sorts before
            // "do".
            return new List<City>()
            {                                            
                new City("Lagoa da Confusão"),
                new City("Lagoa do Tocantins"),
                new City("Lajeado"),
                new City("Lavandeira"),
                new City("Lizarda"),
                new City("Luzinópolis")
            };
        }
        #endregion              

        #region TO_M
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra M.</returns>
        public List<City> TO_M()
        {
            // Miracema do Tocantins precedes Miranorte because "mirac" sorts before "miran".
            return new List<City>()
            {
                new City("Marianópolis do Tocantins"),
                new City("Mateiros"),
                new City("Maurilândia do Tocantins"),
                new City("Miracema do Tocantins"),
                new City("Miranorte"),
                new City("Monte do Carmo"),
                new City("Monte Santo do Tocantins"),
                new City("Muricilândia")
            };
        }
        #endregion

        #region TO_N
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra N.</returns>
        public List<City> TO_N()
        {
            // Nazaré follows Natividade because t sorts before z.
            return new List<City>()
            {
                new City("Natividade"),
                new City("Nazaré"),
                new City("Nova Olinda"),
                new City("Nova Rosalândia"),
                new City("Novo Acordo"),
                new City("Novo Alegre"),
                new City("Novo Jardim")
            };
        }
        #endregion

        #region TO_O
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra O.</returns>
        public List<City> TO_O()
        {
            // One name, returned as a fresh list.
            return new List<City>()
            {
                new City("Oliveira de Fátima")
            };
        }
        #endregion

        #region TO_P
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra P.</returns>
        public List<City> TO_P()
        {
            // Pau D´Arco uses the acute accent character ´ after a capital D, not an ASCII
            // apostrophe. A caller comparing typed text with these strings by plain equality must
            // use the same character and case, or the name will not match.
            return new List<City>()
            {                
                new City("Palmas"),
                new City("Palmeirante"),
                new City("Palmeiras do Tocantins"),
                new City("Palmeirópolis"),                
                new City("Paraíso do Tocantins"),
                new City("Paranã"),
                new City("Pau D´Arco"),
                new City("Pedro Afonso"),
                new City("Peixe"),
                new City("Pequizeiro"),
                new City("Pindorama do Tocantins"),
                new City("Piraquê"),
                new City("Pium"),
                new City("Ponte Alta do Bom Jesus"),
                new City("Ponte Alta do Tocantins"),
                new City("Porto Alegre do Tocantins"),
                new City("Porto Nacional"),
                new City("Praia Norte"),
                new City("Presidente Kennedy"),
                new City("Pugmil")
            };
        }
        #endregion

        #region TO_Q
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra Q.</returns>
        public List<City> TO_Q()
        {
            // Empty for Tocantins, while SP_Q has five names.
            List<City> listaCidade = new List<City>()
            {

            };

            // An empty list, never null.
            return listaCidade;
        }
        #endregion

        #region TO_R
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra R.</returns>
        public List<City> TO_R()
        {
            // Five names. Rio da Conceição precedes Rio dos Bois because "da" sorts before "do".
            return new List<City>()
            {
                new City("Recursolândia"),
                new City("Riachinho"),
                new City("Rio da Conceição"),
                new City("Rio dos Bois"),
                new City("Rio Sono")
            };
        }
        #endregion

        #region TO_S
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra S.</returns>
        public List<City> TO_S()
        {
            // São names follow the Santa names because ã is read as a, so "sao" comes after
            // "santa".
            return new List<City>()
            {
                new City("Sampaio"),
                new City("Sandolândia"),
                new City("Santa Fé do Araguaia"),
                new City("Santa Maria do Tocantins"),
                new City("Santa Rita do Tocantins"),
                new City("Santa Rosa do Tocantins"),
                new City("Santa Tereza do Tocantins"),
                new City("Santa Terezinha do Tocantins"),
                new City("São Bento do Tocantins"),
                new City("São Félix do Tocantins"),
                new City("São Miguel do Tocantins"),
                new City("São Salvador do Tocantins"),
                new City("São Sebastião do Tocantins"),
                new City("São Valério da Natividade"),
                new City("Silvanópolis"),
                new City("Sítio Novo do Tocantins"),
                new City("Sucupira")
            };
        }
        #endregion

        #region TO_T
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra T.</returns>
        public List<City> TO_T()
        {
            // Tocantínia precedes Tocantinópolis because the accent is ignored and "tocantinia"
            // sorts before "tocantinop".
            return new List<City>()
            {
                new City("Taguatinga"),
                new City("Taipas do Tocantins"),
                new City("Talismã"),
                new City("Tocantínia"),
                new City("Tocantinópolis"),
                new City("Tupirama"),
                new City("Tupiratins")
            };
        }
        #endregion

        #region TO_U
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra U.</returns>
        public List<City> TO_U()
        {
            // Empty for Tocantins, while SP_U has eight names.
            List<City> listaCidade = new List<City>()
            {

            };

            // A fresh empty list, so changes by one caller do not reach another.
            return listaCidade;
        }
        #endregion

        #region TO_V
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra V.</returns>
        public List<City> TO_V()
        {
            // Empty for Tocantins, while SP_V has fourteen names.
            List<City> listaCidade = new List<City>()
            {

            };

            // An empty list, never null.
            return listaCidade;
        }
        #endregion

        #region TO_X
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra X.</returns>
        public List<City> TO_X()
        {
            // One name for Tocantins, while SP_X is empty. Each state's group for the same letter
            // is independent.
            return new List<City>()
            {
               new City("Xambioá")
            };
        }
        #endregion

        #region TO_W
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra W.</returns>
        public List<City> TO_W()
        {
            // One name for Tocantins, while SP_W is empty. Like X, this region is declared after
            // X, which does not affect calls.
            return new List<City>()
            {
                new City("Wanderlândia")
            };
        }
        #endregion

        #region TO_Y
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra Y.</returns>
        public List<City> TO_Y()
        {
            // Y is empty in both states. This matches SP_Y.
            List<City> listaCidade = new List<City>()
            {

            };

            // A fresh empty list on each call.
            return listaCidade;
        }
        #endregion

        #region TO_Z
        /// <summary>
        /// Método que carrega uma lista de cidades do estado TO.
        /// </summary>
        /// <returns>Retorna uma lista de cidades que começam com a letra Z.</returns>
        public List<City> TO_Z()
        {
            // Empty for Tocantins, while SP_Z holds one name. The initializer has no entries,
            // which gives the same empty result as the other empty letters.
            List<City> listaCidade = new List<City>()
            {
            };

            // Zero entries, not null.
            return listaCidade;
        }
        #endregion
        #endregion
}
}
