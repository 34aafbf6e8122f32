/*
 * Returns fixed lists of City objects, one method per pair of group prefix and letter, and every
 * name in a list begins with the letter after the underscore. Each populated method builds its
 * list with a collection initializer from name literals passed to the City constructor that takes
 * a string, so entries keep the order written. No method reads or changes fields, so the methods
 * can be called in any order and none depends on another. Every call allocates a new list, so
 * callers may change the result freely. A letter with no entries yields an empty list rather than
 * null, and some names repeat across prefixes.
 */
using System.Collections.Generic;

namespace DynamicSite.Address.Brazil
{
    public partial class City
    {
        /// <summary>
        /// Holds 17 names. "Mãe d´Água" uses the acute-accent character ´ and not a plain
        /// apostrophe, so an ordinal comparison with the same name typed with ' does not match this
        /// entry. "Matinhas" differs by one letter from "Matinhos" in PR_M, so only an exact
        /// comparison keeps them apart.
        /// </summary>
        public List<City> PB_M()
        {
            return new List<City> { new City("Mãe d´Água"), new City("Malta"), new City("Mamanguape"), new City("Manaíra"), new City("Marcação"), new City("Mari"), new City("Marizópolis"), new City("Massaranduba"), new City("Mataraca"), new City("Matinhas"), new City("Mato Grosso"), new City("Maturéia"), new City("Mogeiro"), new City("Montadas"), new City("Monte Horebe"), new City("Monteiro"), new City("Mulungu") };
        }

        /// <summary>
        /// Returns five entries in a list that is new on each call. Adding to or sorting the result
        /// cannot change what the next call returns.
        /// </summary>
        public List<City> PB_N()
        {
            return new List<City> { new City("Natuba"), new City("Nazarezinho"), new City("Nova Floresta"), new City("Nova Olinda"), new City("Nova Palmeira") };
        }

        /// <summary>
        /// "Olho d´Água" is also the start of "Olho d´Água do Piauí" in PI_O. A starts-with search
        /// across both lists would therefore match two entries.
        /// </summary>
        public List<City> PB_O()
        {
            return new List<City> { new City("Olho d´Água"), new City("Olivedos"), new City("Ouro Velho") };
        }

        /// <summary>
        /// Includes "Paulista", which PE_P also returns. Code that merges lists from both prefixes
        /// and keys on the name alone gets that name twice and must decide which one to keep.
        /// </summary>
        public List<City> PB_P()
        {
            return new List<City> { new City("Parari"), new City("Passagem"), new City("Patos"), new City("Paulista"), new City("Pedra Branca"), new City("Pedra Lavrada"), new City("Pedras de Fogo"), new City("Pedro Régis"), new City("Piancó"), new City("Picuí"), new City("Pilar"), new City("Pilões"), new City("Pilõezinhos"), new City("Pirpirituba"), new City("Pitimbu"), new City("Pocinhos"), new City("Poço Dantas"), new City("Poço de José de Moura"), new City("Pombal"), new City("Prata"), new City("Princesa Isabel"), new City("Puxinanã") };
        }

        /// <summary>
        /// Holds two entries. "Quixabá" differs from "Quixaba" in PE_Q only by the accent, so a
        /// comparison that ignores accents treats them as one name.
        /// </summary>
        public List<City> PB_Q()
        {
            return new List<City> { new City("Queimadas"), new City("Quixabá") };
        }

        /// <summary>
        /// Three names begin with "Riachão": the plain one, "do Bacamarte" and "do Poço". A
        /// starts-with filter on "Riachão" returns all three, while an equality check returns one.
        /// </summary>
        public List<City> PB_R()
        {
            return new List<City> { new City("Remígio"), new City("Riachão"), new City("Riachão do Bacamarte"), new City("Riachão do Poço"), new City("Riacho de Santo Antônio"), new City("Riacho dos Cavalos"), new City("Rio Tinto") };
        }

        /// <summary>
        /// Holds 49 entries. Ten of them, from "São José da Lagoa Tapada" to "São José dos Ramos",
        /// start with "São José", so a prefix filter narrows poorly here. "Salgadinho" and "Santa
        /// Cruz" also appear in PE_S.
        /// </summary>
        public List<City> PB_S()
        {
            return new List<City> { new City("Salgadinho"), new City("Salgado de São Félix"), new City("Santa Cecília"), new City("Santa Cruz"), new City("Santa Helena"), new City("Santa Inês"), new City("Santa Luzia"), new City("Santa Rita"), new City("Santa Teresinha"), new City("Santana de Mangueira"), new City("Santana dos Garrotes"), new City("Santarém"), new City("Santo André"), new City("São Bentinho"), new City("São Bento"), new City("São Domingos de Pombal"), new City("São Domingos do Cariri"), new City("São Francisco"), new City("São João do Cariri"), new City("São João do Rio do Peixe"), new City("São João do Tigre"), new City("São José da Lagoa Tapada"), new City("São José de Caiana"), new City("São José de Espinharas"), new City("São José de Piranhas"), new City("São José de Princesa"), new City("São José do Bonfim"), new City("São José do Brejo do Cruz"), new City("São José do Sabugi"), new City("São José dos Cordeiros"), new City("São José dos Ramos"), new City("São Mamede"), new City("São Miguel de Taipu"), new City("São Sebastião de Lagoa de Roça"), new City("São Sebastião do Umbuzeiro"), new City("Sapé"), new City("Seridó"), new City("Serra Branca"), new City("Serra da Raiz"), new City("Serra Grande"), new City("Serra Redonda"), new City("Serraria"), new City("Sertãozinho"), new City("Sobrado"), new City("Solânea"), new City("Soledade"), new City("Sossêgo"), new City("Sousa"), new City("Sumé") };
        }

        /// <summary>
        /// Holds five entries. "Triunfo" is also returned by PE_T, so the name alone does not tell
        /// which prefix an entry came from.
        /// </summary>
        public List<City> PB_T()
        {
            return new List<City> { new City("Taperoá"), new City("Tavares"), new City("Teixeira"), new City("Tenório"), new City("Triunfo") };
        }

        /// <summary>
        /// Holds two entries built the same way as the other populated lists.
        /// </summary>
        public List<City> PB_U()
        {
            return new List<City> { new City("Uiraúna"), new City("Umbuzeiro") };
        }

        /// <summary>
        /// "Várzea" is accented. An accent-sensitive match against "Varzea" fails, and a
        /// starts-with search also finds "Várzea Branca" and "Várzea Grande" in PI_V.
        /// </summary>
        public List<City> PB_V()
        {
            return new List<City> { new City("Várzea"), new City("Vieirópolis"), new City("Vista Serrana") };
        }

        /// <summary>
        /// Returns an empty list and not null, so callers can iterate or check Count with no null
        /// guard. Items added to it are lost, because the next call creates a new list.
        /// </summary>
        public List<City> PB_X()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Returns an empty, non-null list. Its state is not shared with any other call.
        /// </summary>
        public List<City> PB_W()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Returns an empty, non-null list. The result is new on each call.
        /// </summary>
        public List<City> PB_Y()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Holds a single entry, so Count is 1 for this letter.
        /// </summary>
        public List<City> PB_Z()
        {
            return new List<City> { new City("Zabelê") };
        }

        /// <summary>
        /// Holds twelve entries. The list order is the order written in the initializer.
        /// </summary>
        public List<City> PE_A()
        {
            return new List<City> { new City("Abreu e Lima"), new City("Afogados da Ingazeira"), new City("Afrânio"), new City("Agrestina"), new City("Alagoinha"), new City("Aliança"), new City("Altinho"), new City("Amaraji"), new City("Angelim"), new City("Araçoiaba"), new City("Araripina"), new City("Arcoverde") };
        }

        /// <summary>
        /// Holds 16 entries. Several start with "Belém", "Bom" or "Brejo", so a lookup needs the
        /// full name.
        /// </summary>
        public List<City> PE_B()
        {
            return new List<City> { new City("Barra de Guabiraba"), new City("Barreiros"), new City("Belém de Maria"), new City("Belém de São Francisco"), new City("Belo Jardim"), new City("Betânia"), new City("Bezerros"), new City("Bodocó"), new City("Bom Conselho"), new City("Bom Jardim"), new City("Bonito"), new City("Brejão"), new City("Brejinho"), new City("Brejo da Madre de Deus"), new City("Buenos Aires"), new City("Buíque") };
        }

        /// <summary>
        /// "Chã de Alegria" sits before "Chã Grande". A case-sensitive ordinal sort would reverse
        /// the two, because 'G' (0x47) orders before 'd' (0x64). Re-sorting the result ordinally
        /// therefore changes the written order.
        /// </summary>
        public List<City> PE_C()
        {
            return new List<City> { new City("Cabo de Santo Agostinho"), new City("Cabrobó"), new City("Cachoeirinha"), new City("Caetés"), new City("Calçado"), new City("Calumbi"), new City("Camaragibe"), new City("Camocim de São Félix"), new City("Camutanga"), new City("Canhotinho"), new City("Capoeiras"), new City("Carnaíba"), new City("Carnaubeira da Penha"), new City("Carpina"), new City("Caruaru"), new City("Casinhas"), new City("Catende"), new City("Cedro"), new City("Chã de Alegria"), new City("Chã Grande"), new City("Condado"), new City("Correntes"), new City("Cortês"), new City("Cumaru"), new City("Cupira"), new City("Custódia") };
        }

        /// <summary>
        /// Holds a single entry.
        /// </summary>
        public List<City> PE_D()
        {
            return new List<City> { new City("Dormentes") };
        }

        /// <summary>
        /// Holds two entries.
        /// </summary>
        public List<City> PE_E()
        {
            return new List<City> { new City("Escada"), new City("Exu") };
        }

        /// <summary>
        /// "Floresta" is also returned by PR_F. Merging the two lists and then deduplicating by
        /// name would keep only one of them.
        /// </summary>
        public List<City> PE_F()
        {
            return new List<City> { new City("Feira Nova"), new City("Fernando de Noronha"), new City("Ferreiros"), new City("Flores"), new City("Floresta"), new City("Frei Miguelinho") };
        }

        /// <summary>
        /// Holds six entries, built the same way as the other populated lists.
        /// </summary>
        public List<City> PE_G()
        {
            return new List<City> { new City("Gameleira"), new City("Garanhuns"), new City("Glória do Goitá"), new City("Goiana"), new City("Granito"), new City("Gravatá") };
        }

        /// <summary>
        /// Returns an empty, non-null list, whereas PI_H and PR_H each return one entry.
        /// </summary>
        public List<City> PE_H()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// "Inajá" and "Itambé" also appear in PR_I, so names are unique only within a prefix, not
        /// across prefixes.
        /// </summary>
        public List<City> PE_I()
        {
            return new List<City> { new City("Iati"), new City("Ibimirim"), new City("Ibirajuba"), new City("Igarassu"), new City("Iguaraci"), new City("Ilha de Itamaracá"), new City("Inajá"), new City("Ingazeira"), new City("Ipojuca"), new City("Ipubi"), new City("Itacuruba"), new City("Itaíba"), new City("Itambé"), new City("Itapetim"), new City("Itapissuma"), new City("Itaquitinga") };
        }

        /// <summary>
        /// "Jurema" appears here and in PI_J.
        /// </summary>
        public List<City> PE_J()
        {
            return new List<City> { new City("Jaboatão dos Guararapes"), new City("Jaqueira"), new City("Jataúba"), new City("Jatobá"), new City("João Alfredo"), new City("Joaquim Nabuco"), new City("Jucati"), new City("Jupi"), new City("Jurema") };
        }

        /// <summary>
        /// Returns an empty, non-null list, while PR_K holds one entry.
        /// </summary>
        public List<City> PE_K()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Four names start with "Lagoa do" or "Lagoa dos". "Lagoa Grande" follows them, which is a
        /// case-insensitive order.
        /// </summary>
        public List<City> PE_L()
        {
            return new List<City> { new City("Lagoa do Carro"), new City("Lagoa do Itaenga"), new City("Lagoa do Ouro"), new City("Lagoa dos Gatos"), new City("Lagoa Grande"), new City("Lajedo"), new City("Limoeiro") };
        }

        /// <summary>
        /// Holds seven entries.
        /// </summary>
        public List<City> PE_M()
        {
            return new List<City> { new City("Macaparana"), new City("Machados"), new City("Manari"), new City("Maraial"), new City("Mirandiba"), new City("Moreilândia"), new City("Moreno") };
        }

        /// <summary>
        /// Holds a single entry.
        /// </summary>
        public List<City> PE_N()
        {
            return new List<City> { new City("Nazaré da Mata") };
        }

        /// <summary>
        /// "Orobó" and "Orocó" differ in one letter. An approximate or accent-insensitive match can
        /// easily confuse them.
        /// </summary>
        public List<City> PE_O()
        {
            return new List<City> { new City("Olinda"), new City("Orobó"), new City("Orocó"), new City("Ouricuri") };
        }

        /// <summary>
        /// "Paulista" repeats the PB_P entry of the same name. The two are separate City instances
        /// built from equal strings.
        /// </summary>
        public List<City> PE_P()
        {
            return new List<City> { new City("Palmares"), new City("Palmeirina"), new City("Panelas"), new City("Paranatama"), new City("Parnamirim"), new City("Passira"), new City("Paudalho"), new City("Paulista"), new City("Pedra"), new City("Pesqueira"), new City("Petrolândia"), new City("Petrolina"), new City("Poção"), new City("Pombos"), new City("Primavera") };
        }

        /// <summary>
        /// "Quixaba" here has no accent on its final letter, unlike "Quixabá" in PB_Q. An ordinal
        /// comparison keeps the two distinct.
        /// </summary>
        public List<City> PE_Q()
        {
            return new List<City> { new City("Quipapá"), new City("Quixaba") };
        }

        /// <summary>
        /// Holds four entries.
        /// </summary>
        public List<City> PE_R()
        {
            return new List<City> { new City("Recife"), new City("Riacho das Almas"), new City("Ribeirão"), new City("Rio Formoso") };
        }

        /// <summary>
        /// A starts-with search for "Santa Cruz" matches three entries here. "Salgadinho" and
        /// "Santa Cruz" repeat PB_S names, and "Santa Filomena" repeats a PI_S name.
        /// </summary>
        public List<City> PE_S()
        {
            return new List<City> { new City("Sairé"), new City("Salgadinho"), new City("Salgueiro"), new City("Saloá"), new City("Sanharó"), new City("Santa Cruz"), new City("Santa Cruz da Baixa Verde"), new City("Santa Cruz do Capibaribe"), new City("Santa Filomena"), new City("Santa Maria da Boa Vista"), new City("Santa Maria do Cambucá"), new City("Santa Terezinha"), new City("São Benedito do Sul"), new City("São Bento do Una"), new City("São Caitano"), new City("São João"), new City("São Joaquim do Monte"), new City("São José da Coroa Grande"), new City("São José do Belmonte"), new City("São José do Egito"), new City("São Lourenço da Mata"), new City("São Vicente Ferrer"), new City("Serra Talhada"), new City("Serrita"), new City("Sertânia"), new City("Sirinhaém"), new City("Solidão"), new City("Surubim") };
        }

        /// <summary>
        /// Holds 14 entries, and "Triunfo" is shared with PB_T.
        /// </summary>
        public List<City> PE_T()
        {
            return new List<City> { new City("Tabira"), new City("Tacaimbó"), new City("Tacaratu"), new City("Tamandaré"), new City("Taquaritinga do Norte"), new City("Terezinha"), new City("Terra Nova"), new City("Timbaúba"), new City("Toritama"), new City("Tracunhaém"), new City("Trindade"), new City("Triunfo"), new City("Tupanatinga"), new City("Tuparetama") };
        }

        /// <summary>
        /// Returns an empty, non-null list.
        /// </summary>
        public List<City> PE_U()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Holds six entries. "Vertente do Lério" and "Vertentes" share a prefix.
        /// </summary>
        public List<City> PE_V()
        {
            return new List<City> { new City("Venturosa"), new City("Verdejante"), new City("Vertente do Lério"), new City("Vertentes"), new City("Vicência"), new City("Vitória de Santo Antão") };
        }

        /// <summary>
        /// Holds one entry, while PB_X and PI_X return empty lists.
        /// </summary>
        public List<City> PE_X()
        {
            return new List<City> { new City("Xexéu") };
        }

        /// <summary>
        /// Returns an empty, non-null list.
        /// </summary>
        public List<City> PE_W()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Returns an empty, non-null list.
        /// </summary>
        public List<City> PE_Y()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Returns an empty, non-null list, while PB_Z holds one entry.
        /// </summary>
        public List<City> PE_Z()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Holds 16 entries. Several end in "do Piauí", so matching on a suffix is not selective
        /// here.
        /// </summary>
        public List<City> PI_A()
        {
            return new List<City> { new City("Acauã"), new City("Agricolândia"), new City("Alagoinha do Piauí"), new City("Alegrete do Piauí"), new City("Alto Longá"), new City("Altos"), new City("Alvorada do Gurguéia"), new City("Amarante"), new City("Angical do Piauí"), new City("Anísio de Abreu"), new City("Antônio Almeida"), new City("Aroazes"), new City("Aroeiras do Itaim"), new City("Arraial"), new City("Assunção do Piauí"), new City("Avelino Lopes") };
        }

        /// <summary>
        /// "Barra D´Alcântara" contains the ´ character, so string matching must use that exact
        /// character.
        /// </summary>
        public List<City> PI_B()
        {
            return new List<City> { new City("Baixa Grande do Ribeiro"), new City("Barra D´Alcântara"), new City("Barras"), new City("Barreiras do Piauí"), new City("Barro Duro"), new City("Batalha"), new City("Bela Vista do Piauí"), new City("Belém do Piauí"), new City("Beneditinos"), new City("Bertolínia"), new City("Betânia do Piauí"), new City("Boa Hora"), new City("Bocaina"), new City("Bom Jesus"), new City("Bom Princípio do Piauí"), new City("Bonfim do Piauí"), new City("Boqueirão do Piauí"), new City("Brasileira"), new City("Brejo do Piauí"), new City("Buriti dos Lopes"), new City("Buriti dos Montes") };
        }

        /// <summary>
        /// Holds 33 entries. "Cocal" is a full name and also the start of "Cocal de Telha" and
        /// "Cocal dos Alves", so a starts-with search on it returns three.
        /// </summary>
        public List<City> PI_C()
        {
            return new List<City> { new City("Cabeceiras do Piauí"), new City("Cajazeiras do Piauí"), new City("Cajueiro da Praia"), new City("Caldeirão Grande do Piauí"), new City("Campinas do Piauí"), new City("Campo Alegre do Fidalgo"), new City("Campo Grande do Piauí"), new City("Campo Largo do Piauí"), new City("Campo Maior"), new City("Canavieira"), new City("Canto do Buriti"), new City("Capitão de Campos"), new City("Capitão Gervásio Oliveira"), new City("Caracol"), new City("Caraúbas do Piauí"), new City("Caridade do Piauí"), new City("Castelo do Piauí"), new City("Caxingó"), new City("Cocal"), new City("Cocal de Telha"), new City("Cocal dos Alves"), new City("Coivaras"), new City("Colônia do Gurguéia"), new City("Colônia do Piauí"), new City("Conceição do Canindé"), new City("Coronel José Dias"), new City("Corrente"), new City("Cristalândia do Piauí"), new City("Cristino Castro"), new City("Curimatá"), new City("Currais"), new City("Curral Novo do Piauí"), new City("Curralinhos") };
        }

        /// <summary>
        /// Holds five entries.
        /// </summary>
        public List<City> PI_D()
        {
            return new List<City> { new City("Demerval Lobão"), new City("Dirceu Arcoverde"), new City("Dom Expedito Lopes"), new City("Dom Inocêncio"), new City("Domingos Mourão") };
        }

        /// <summary>
        /// Holds three entries.
        /// </summary>
        public List<City> PI_E()
        {
            return new List<City> { new City("Elesbão Veloso"), new City("Eliseu Martins"), new City("Esperantina") };
        }

        /// <summary>
        /// Holds nine entries. Three of them start with "Francisco".
        /// </summary>
        public List<City> PI_F()
        {
            return new List<City> { new City("Fartura do Piauí"), new City("Flores do Piauí"), new City("Floresta do Piauí"), new City("Floriano"), new City("Francinópolis"), new City("Francisco Ayres"), new City("Francisco Macedo"), new City("Francisco Santos"), new City("Fronteiras") };
        }

        /// <summary>
        /// Holds four entries.
        /// </summary>
        public List<City> PI_G()
        {
            return new List<City> { new City("Geminiano"), new City("Gilbués"), new City("Guadalupe"), new City("Guaribas") };
        }

        /// <summary>
        /// Holds one entry, while PE_H returns none.
        /// </summary>
        public List<City> PI_H()
        {
            return new List<City> { new City("Hugo Napoleão") };
        }

        /// <summary>
        /// Holds six entries.
        /// </summary>
        public List<City> PI_I()
        {
            return new List<City> { new City("Ilha Grande"), new City("Inhuma"), new City("Ipiranga do Piauí"), new City("Isaías Coelho"), new City("Itainópolis"), new City("Itaueira") };
        }

        /// <summary>
        /// Holds twelve entries, and "Jurema" repeats the PE_J entry.
        /// </summary>
        public List<City> PI_J()
        {
            return new List<City> { new City("Jacobina do Piauí"), new City("Jaicós"), new City("Jardim do Mulato"), new City("Jatobá do Piauí"), new City("Jerumenha"), new City("João Costa"), new City("Joaquim Pires"), new City("Joca Marques"), new City("José de Freitas"), new City("Juazeiro do Piauí"), new City("Júlio Borges"), new City("Jurema") };
        }

        /// <summary>
        /// Returns an empty, non-null list.
        /// </summary>
        public List<City> PI_K()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Holds nine entries. Six start with "Lagoa" or "Lagoinha".
        /// </summary>
        public List<City> PI_L()
        {
            return new List<City> { new City("Lagoa Alegre"), new City("Lagoa de São Francisco"), new City("Lagoa do Barro do Piauí"), new City("Lagoa do Piauí"), new City("Lagoa do Sítio"), new City("Lagoinha do Piauí"), new City("Landri Sales"), new City("Luís Correia"), new City("Luzilândia") };
        }

        /// <summary>
        /// Holds 15 entries.
        /// </summary>
        public List<City> PI_M()
        {
            return new List<City> { new City("Madeiro"), new City("Manoel Emídio"), new City("Marcolândia"), new City("Marcos Parente"), new City("Massapê do Piauí"), new City("Matias Olímpio"), new City("Miguel Alves"), new City("Miguel Leão"), new City("Milton Brandão"), new City("Monsenhor Gil"), new City("Monsenhor Hipólito"), new City("Monte Alegre do Piauí"), new City("Morro Cabeça no Tempo"), new City("Morro do Chapéu do Piauí"), new City("Murici dos Portelas") };
        }

        /// <summary>
        /// Holds six entries.
        /// </summary>
        public List<City> PI_N()
        {
            return new List<City> { new City("Nazaré do Piauí"), new City("Nossa Senhora de Nazaré"), new City("Nossa Senhora dos Remédios"), new City("Nova Santa Rita"), new City("Novo Oriente do Piauí"), new City("Novo Santo Antônio") };
        }

        /// <summary>
        /// "Olho d´Água do Piauí" extends the PB_O name "Olho d´Água", so only equality, not a
        /// prefix test, tells them apart.
        /// </summary>
        public List<City> PI_O()
        {
            return new List<City> { new City("Oeiras"), new City("Olho d´Água do Piauí") };
        }

        /// <summary>
        /// "Porto" is both a full name and the start of "Porto Alegre do Piauí". An equality test
        /// returns one entry, and a starts-with test returns two.
        /// </summary>
        public List<City> PI_P()
        {
            return new List<City> { new City("Padre Marcos"), new City("Paes Landim"), new City("Pajeú do Piauí"), new City("Palmeira do Piauí"), new City("Palmeirais"), new City("Paquetá"), new City("Parnaguá"), new City("Parnaíba"), new City("Passagem Franca do Piauí"), new City("Patos do Piauí"), new City("Pau D´Arco do Piauí"), new City("Paulistana"), new City("Pavussu"), new City("Pedro II"), new City("Pedro Laurentino"), new City("Picos"), new City("Pimenteiras"), new City("Pio IX"), new City("Piracuruca"), new City("Piripiri"), new City("Porto"), new City("Porto Alegre do Piauí"), new City("Prata do Piauí") };
        }

        /// <summary>
        /// Holds a single entry.
        /// </summary>
        public List<City> PI_Q()
        {
            return new List<City> { new City("Queimada Nova") };
        }

        /// <summary>
        /// Holds six entries.
        /// </summary>
        public List<City> PI_R()
        {
            return new List<City> { new City("Redenção do Gurguéia"), new City("Regeneração"), new City("Riacho Frio"), new City("Ribeira do Piauí"), new City("Ribeiro Gonçalves"), new City("Rio Grande do Piauí") };
        }

        /// <summary>
        /// Holds 39 entries. "Santa Filomena" also appears in PE_S.
        /// </summary>
        public List<City> PI_S()
        {
            return new List<City> { new City("Santa Cruz do Piauí"), new City("Santa Cruz dos Milagres"), new City("Santa Filomena"), new City("Santa Luz"), new City("Santa Rosa do Piauí"), new City("Santana do Piauí"), new City("Santo Antônio de Lisboa"), new City("Santo Antônio dos Milagres"), new City("Santo Inácio do Piauí"), new City("São Braz do Piauí"), new City("São Félix do Piauí"), new City("São Francisco de Assis do Piauí"), new City("São Francisco do Piauí"), new City("São Gonçalo do Gurguéia"), new City("São Gonçalo do Piauí"), new City("São João da Canabrava"), new City("São João da Fronteira"), new City("São João da Serra"), new City("São João da Varjota"), new City("São João do Arraial"), new City("São João do Piauí"), new City("São José do Divino"), new City("São José do Peixe"), new City("São José do Piauí"), new City("São Julião"), new City("São Lourenço do Piauí"), new City("São Luis do Piauí"), new City("São Miguel da Baixa Grande"), new City("São Miguel do Fidalgo"), new City("São Miguel do Tapuio"), new City("São Pedro do Piauí"), new City("São Raimundo Nonato"), new City("Sebastião Barros"), new City("Sebastião Leal"), new City("Sigefredo Pacheco"), new City("Simões"), new City("Simplício Mendes"), new City("Socorro do Piauí"), new City("Sussuapara") };
        }

        /// <summary>
        /// Holds three entries.
        /// </summary>
        public List<City> PI_T()
        {
            return new List<City> { new City("Tamboril do Piauí"), new City("Tanque do Piauí"), new City("Teresina") };
        }

        /// <summary>
        /// Holds two entries.
        /// </summary>
        public List<City> PI_U()
        {
            return new List<City> { new City("União"), new City("Uruçuí") };
        }

        /// <summary>
        /// "Várzea Branca" and "Várzea Grande" share a prefix with PB_V's "Várzea".
        /// </summary>
        public List<City> PI_V()
        {
            return new List<City> { new City("Valença do Piauí"), new City("Várzea Branca"), new City("Várzea Grande"), new City("Vera Mendes"), new City("Vila Nova do Piauí") };
        }

        /// <summary>
        /// Returns an empty, non-null list, while PE_X holds one entry.
        /// </summary>
        public List<City> PI_X()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Holds one entry, while PB_W and PE_W return empty lists.
        /// </summary>
        public List<City> PI_W()
        {
            return new List<City> { new City("Wall Ferraz") };
        }

        /// <summary>
        /// Returns an empty, non-null list.
        /// </summary>
        public List<City> PI_Y()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// Returns an empty, non-null list.
        /// </summary>
        public List<City> PI_Z()
        {
            List<City> city = new List<City>();

            return city;
        }

        /// <summary>
        /// "Altônia" follows "Alto Piquiri". Compared without accents, "Alto " orders before
        /// "Alton" because the space sorts first.
        /// </summary>
        public List<City> PR_A()
        {
            return new List<City> { new City("Abatiá"), new City("Adrianópolis"), new City("Agudos do Sul"), new City("Almirante Tamandaré"), new City("Altamira do Paraná"), new City("Alto Paraíso"), new City("Alto Paraná"), new City("Alto Piquiri"), new City("Altônia"), new City("Alvorada do Sul"), new City("Amaporã"), new City("Ampére"), new City("Anahy"), new City("Andirá"), new City("Antonina"), new City("Antônio Olinto"), new City("Apucarana"), new City("Arapongas"), new City("Arapoti"), new City("Arapuã"), new City("Araruna"), new City("Araucária"), new City("Ariranha do Ivaí"), new City("Assaí"), new City("Assis Chateaubriand"), new City("Astorga"), new City("Atalaia") };
        }

        /// <summary>
        /// Holds 19 entries. Pairs such as "Boa Esperança" and "Boa Esperança do Iguaçu" differ
        /// only by a suffix.
        /// </summary>
        public List<City> PR_B()
        {
            return new List<City> { new City("Balsa Nova"), new City("Bandeirantes"), new City("Barbosa Ferraz"), new City("Barra do Jacaré"), new City("Barracão"), new City("Bela Vista da Caroba"), new City("Bela Vista do Paraíso"), new City("Bituruna"), new City("Boa Esperança"), new City("Boa Esperança do Iguaçu"), new City("Boa Ventura de São Roque"), new City("Boa Vista da Aparecida"), new City("Bocaiúva do Sul"), new City("Bom Jesus do Sul"), new City("Bom Sucesso"), new City("Bom Sucesso do Sul"), new City("Borrazópolis"), new City("Braganey"), new City("Brasilândia do Sul") };
        }

        /// <summary>
        /// Holds 49 entries. "Cândido de Abreu" is placed as if unaccented, between "Campo Mourão"
        /// and "Candói". "Cerro Azul" and "Céu Azul" differ in their middle letters.
        /// </summary>
        public List<City> PR_C()
        {
            return new List<City> { new City("Cafeara"), new City("Cafelândia"), new City("Cafezal do Sul"), new City("Califórnia"), new City("Cambará"), new City("Cambé"), new City("Cambira"), new City("Campina da Lagoa"), new City("Campina do Simão"), new City("Campina Grande do Sul"), new City("Campo Bonito"), new City("Campo do Tenente"), new City("Campo Largo"), new City("Campo Magro"), new City("Campo Mourão"), new City("Cândido de Abreu"), new City("Candói"), new City("Cantagalo"), new City("Capanema"), new City("Capitão Leônidas Marques"), new City("Carambeí"), new City("Carlópolis"), new City("Cascavel"), new City("Castro"), new City("Catanduvas"), new City("Centenário do Sul"), new City("Cerro Azul"), new City("Céu Azul"), new City("Chopinzinho"), new City("Cianorte"), new City("Cidade Gaúcha"), new City("Clevelândia"), new City("Colombo"), new City("Colorado"), new City("Congonhinhas"), new City("Conselheiro Mairinck"), new City("Contenda"), new City("Corbélia"), new City("Cornélio Procópio"), new City("Coronel Domingos Soares"), new City("Coronel Vivida"), new City("Corumbataí do Sul"), new City("Cruz Machado"), new City("Cruzeiro do Iguaçu"), new City("Cruzeiro do Oeste"), new City("Cruzeiro do Sul"), new City("Cruzmaltina"), new City("Curitiba"), new City("Curiúva") };
        }

        /// <summary>
        /// "Diamante D´Oeste" uses the ´ character like the other d´ names.
        /// </summary>
        public List<City> PR_D()
        {
            return new List<City> { new City("Diamante do Norte"), new City("Diamante do Sul"), new City("Diamante D´Oeste"), new City("Dois Vizinhos"), new City("Douradina"), new City("Doutor Camargo"), new City("Doutor Ulysses") };
        }

        /// <summary>
        /// Holds five entries.
        /// </summary>
        public List<City> PR_E()
        {
            return new List<City> { new City("Enéas Marques"), new City("Engenheiro Beltrão"), new City("Entre Rios do Oeste"), new City("Esperança Nova"), new City("Espigão Alto do Iguaçu") };
        }

        /// <summary>
        /// "Fênix" follows "Fazenda Rio Grande", read as "Fe" after "Fa" once the accent is
        /// ignored. "Floresta" is shared with PE_F.
        /// </summary>
        public List<City> PR_F()
        {
            return new List<City> { new City("Farol"), new City("Faxinal"), new City("Fazenda Rio Grande"), new City("Fênix"), new City("Fernandes Pinheiro"), new City("Figueira"), new City("Flor da Serra do Sul"), new City("Floraí"), new City("Floresta"), new City("Florestópolis"), new City("Flórida"), new City("Formosa do Oeste"), new City("Foz do Iguaçu"), new City("Foz do Jordão"), new City("Francisco Alves"), new City("Francisco Beltrão") };
        }

        /// <summary>
        /// Holds 15 entries. Six of them start with "Guara" or "Guará".
        /// </summary>
        public List<City> PR_G()
        {
            return new List<City> { new City("General Carneiro"), new City("Godoy Moreira"), new City("Goioerê"), new City("Goioxim"), new City("Grandes Rios"), new City("Guaíra"), new City("Guairaçá"), new City("Guamiranga"), new City("Guapirama"), new City("Guaporema"), new City("Guaraci"), new City("Guaraniaçu"), new City("Guarapuava"), new City("Guaraqueçaba"), new City("Guaratuba") };
        }

        /// <summary>
        /// Holds a single entry.
        /// </summary>
        public List<City> PR_H()
        {
            return new List<City> { new City("Honório Serpa") };
        }

        /// <summary>
        /// Holds 27 entries. "Inajá" and "Itambé" repeat PE_I names, and "Itapejara d´Oeste" uses
        /// the ´ character.
        /// </summary>
        public List<City> PR_I()
        {
            return new List<City> { new City("Ibaiti"), new City("Ibema"), new City("Ibiporã"), new City("Icaraíma"), new City("Iguaraçu"), new City("Iguatu"), new City("Imbaú"), new City("Imbituva"), new City("Inácio Martins"), new City("Inajá"), new City("Indianópolis"), new City("Ipiranga"), new City("Iporã"), new City("Iracema do Oeste"), new City("Irati"), new City("Iretama"), new City("Itaguajé"), new City("Itaipulândia"), new City("Itambaracá"), new City("Itambé"), new City("Itapejara d´Oeste"), new City("Itaperuçu"), new City("Itaúna do Sul"), new City("Ivaí"), new City("Ivaiporã"), new City("Ivaté"), new City("Ivatuba") };
        }

        /// <summary>
        /// Holds 16 entries.
        /// </summary>
        public List<City> PR_J()
        {
            return new List<City> { new City("Jaboti"), new City("Jacarezinho"), new City("Jaguapitã"), new City("Jaguariaíva"), new City("Jandaia do Sul"), new City("Janiópolis"), new City("Japira"), new City("Japurá"), new City("Jardim Alegre"), new City("Jardim Olinda"), new City("Jataizinho"), new City("Jesuítas"), new City("Joaquim Távora"), new City("Jundiaí do Sul"), new City("Juranda"), new City("Jussara") };
        }

        /// <summary>
        /// Holds one entry, while PE_K and PI_K return empty lists.
        /// </summary>
        public List<City> PR_K()
        {
            return new List<City> { new City("Kaloré") };
        }

        /// <summary>
        /// Holds twelve entries.
        /// </summary>
        public List<City> PR_L()
        {
            return new List<City> { new City("Lapa"), new City("Laranjal"), new City("Laranjeiras do Sul"), new City("Leópolis"), new City("Lidianópolis"), new City("Lindoeste"), new City("Loanda"), new City("Lobato"), new City("Londrina"), new City("Luiziana"), new City("Lunardelli"), new City("Lupionópolis") };
        }

        /// <summary>
        /// Holds 32 entries. "Matinhos" differs by one letter from PB_M's "Matinhas".
        /// </summary>
        public List<City> PR_M()
        {
            return new List<City> { new City("Mallet"), new City("Mamborê"), new City("Mandaguaçu"), new City("Mandaguari"), new City("Mandirituba"), new City("Manfrinópolis"), new City("Mangueirinha"), new City("Manoel Ribas"), new City("Marechal Cândido Rondon"), new City("Maria Helena"), new City("Marialva"), new City("Marilândia do Sul"), new City("Marilena"), new City("Mariluz"), new City("Maringá"), new City("Mariópolis"), new City("Maripá"), new City("Marmeleiro"), new City("Marquinho"), new City("Marumbi"), new City("Matelândia"), new City("Matinhos"), new City("Mato Rico"), new City("Mauá da Serra"), new City("Medianeira"), new City("Mercedes"), new City("Mirador"), new City("Miraselva"), new City("Missal"), new City("Moreira Sales"), new City("Morretes"), new City("Munhoz de Melo") };
        }

        /// <summary>
        /// Holds 16 entries. Most of them start with "Nova" or "Novo".
        /// </summary>
        public List<City> PR_N()
        {
            return new List<City> { new City("Nossa Senhora das Graças"), new City("Nova Aliança do Ivaí"), new City("Nova América da Colina"), new City("Nova Aurora"), new City("Nova Cantu"), new City("Nova Esperança"), new City("Nova Esperança do Sudoeste"), new City("Nova Fátima"), new City("Nova Laranjeiras"), new City("Nova Londrina"), new City("Nova Olímpia"), new City("Nova Prata do Iguaçu"), new City("Nova Santa Bárbara"), new City("Nova Santa Rosa"), new City("Nova Tebas"), new City("Novo Itacolomi") };
        }

        /// <summary>
        /// Holds three entries, which is the last list in the PR_ group here.
        /// </summary>
        public List<City> PR_O()
        {
            return new List<City> { new City("Ortigueira"), new City("Ourizona"), new City("Ouro Verde do Oeste") };
        }
    }
}
