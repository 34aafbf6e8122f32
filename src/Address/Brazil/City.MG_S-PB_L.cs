/*
 * Supplies fixed lists of City objects grouped by a two-letter prefix and an initial letter. Each
 * method named PREFIX_LETTER builds a new List<City> from literal name strings that begin with
 * that letter. The methods share no state and need no call order. Every call allocates a fresh
 * list and fresh City instances, so a caller that adds, removes or reorders entries changes only
 * its own copy. Letters with no names return an empty list rather than null, so the results for a
 * whole prefix can be iterated or concatenated without special cases.
 */
using System.Collections.Generic;

namespace DynamicSite.Address.Brazil
{
  public partial class City
  {
    
    //***************************** MG ***************************

    public List < City > MG_S ( )
    {
      // Names follow alphabetical order with accents ignored: "Santos Dumont" comes before "São
      // Bento Abade" because "San" sorts before "Sao". An ordinal string sort would instead move
      // every "São" entry to the end, after "Soledade de Minas", because the character 'ã' has a
      // higher code than any plain ASCII letter.
      return new List < City > ( ) { new City("Sabará"), new City("Sabinópolis"), new City("Sacramento"), new City("Salinas"), new City("Salto da Divisa"), new City("Santa Bárbara"), new City("Santa Bárbara do Leste"), new City("Santa Bárbara do Monte Verde"), new City("Santa Bárbara do Tugúrio"), new City("Santa Cruz de Minas"), new City("Santa Cruz de Salinas"), new City("Santa Cruz do Escalvado"), new City("Santa Efigênia de Minas"), new City("Santa Fé de Minas"), new City("Santa Helena de Minas"), new City("Santa Juliana"), new City("Santa Luzia"), new City("Santa Margarida"), new City("Santa Maria de Itabira"), new City("Santa Maria do Salto"), new City("Santa Maria do Suaçuí"), new City("Santa Rita de Caldas"), new City("Santa Rita de Ibitipoca"), new City("Santa Rita de Jacutinga"), new City("Santa Rita de Minas"), new City("Santa Rita do Itueto"), new City("Santa Rita do Sapucaí"), new City("Santa Rosa da Serra"), new City("Santa Vitória"), new City("Santana da Vargem"), new City("Santana de Cataguases"), new City("Santana de Pirapama"), new City("Santana do Deserto"), new City("Santana do Garambéu"), new City("Santana do Jacaré"), new City("Santana do Manhuaçu"), new City("Santana do Paraíso"), new City("Santana do Riacho"), new City("Santana dos Montes"), new City("Santo Antônio do Amparo"), new City("Santo Antônio do Aventureiro"), new City("Santo Antônio do Grama"), new City("Santo Antônio do Itambé"), new City("Santo Antônio do Jacinto"), new City("Santo Antônio do Monte"), new City("Santo Antônio do Retiro"), new City("Santo Antônio do Rio Abaixo"), new City("Santo Hipólito"), new City("Santos Dumont"), new City("São Bento Abade"), new City("São Brás do Suaçuí"), new City("São Domingos das Dores"), new City("São Domingos do Prata"), new City("São Félix de Minas"), new City("São Francisco"), new City("São Francisco de Paula"), new City("São Francisco de Sales"), new City("São Francisco do Glória"), new City("São Geraldo"), new City("São Geraldo da Piedade"), new City("São Geraldo do Baixio"), new City("São Gonçalo do Abaeté"), new City("São Gonçalo do Pará"), new City("São Gonçalo do Rio Abaixo"), new City("São Gonçalo do Rio Preto"), new City("São Gonçalo do Sapucaí"), new City("São Gotardo"), new City("São João Batista do Glória"), new City("São João da Lagoa"), new City("São João da Mata"), new City("São João da Ponte"), new City("São João das Missões"), new City("São João del Rei"), new City("São João do Manhuaçu"), new City("São João do Manteninha"), new City("São João do Oriente"), new City("São João do Pacuí"), new City("São João do Paraíso"), new City("São João Evangelista"), new City("São João Nepomuceno"), new City("São Joaquim de Bicas"), new City("São José da Barra"), new City("São José da Lapa"), new City("São José da Safira"), new City("São José da Varginha"), new City("São José do Alegre"), new City("São José do Divino"), new City("São José do Goiabal"), new City("São José do Jacuri"), new City("São José do Mantimento"), new City("São Lourenço"), new City("São Miguel do Anta"), new City("São Pedro da União"), new City("São Pedro do Suaçuí"), new City("São Pedro dos Ferros"), new City("São Romão"), new City("São Roque de Minas"), new City("São Sebastião da Bela Vista"), new City("São Sebastião da Vargem Alegre"), new City("São Sebastião do Anta"), new City("São Sebastião do Maranhão"), new City("São Sebastião do Oeste"), new City("São Sebastião do Paraíso"), new City("São Sebastião do Rio Preto"), new City("São Sebastião do Rio Verde"), new City("São Thomé das Letras"), new City("São Tiago"), new City("São Tomás de Aquino"), new City("São Vicente de Minas"), new City("Sapucaí-Mirim"), new City("Sardoá"), new City("Sarzedo"), new City("Sem-Peixe"), new City("Senador Amaral"), new City("Senador Cortes"), new City("Senador Firmino"), new City("Senador José Bento"), new City("Senador Modestino Gonçalves"), new City("Senhora de Oliveira"), new City("Senhora do Porto"), new City("Senhora dos Remédios"), new City("Sericita"), new City("Seritinga"), new City("Serra Azul de Minas"), new City("Serra da Saudade"), new City("Serra do Salitre"), new City("Serra dos Aimorés"), new City("Serrania"), new City("Serranópolis de Minas"), new City("Serranos"), new City("Serro"), new City("Sete Lagoas"), new City("Setubinha"), new City("Silveirânia"), new City("Silvianópolis"), new City("Simão Pereira"), new City("Simonésia"), new City("Sobrália"), new City("Soledade de Minas") };
    }

    /// <summary>
    /// Returns 23 entries, from "Tabuleiro" to "Turvolândia". The list is rebuilt on every call, so
    /// two calls give equal contents but different list objects, and a reference comparison between
    /// them is false.
    /// </summary>
    public List < City > MG_T ( )
    {
      // "Tapira" and "Tapiraí" are separate entries. A prefix search for "Tapira" returns both, so
      // picking exactly one needs a comparison of the whole name.
      return new List < City > ( ) { new City("Tabuleiro"), new City("Taiobeiras"), new City("Taparuba"), new City("Tapira"), new City("Tapiraí"), new City("Taquaraçu de Minas"), new City("Tarumirim"), new City("Teixeiras"), new City("Teófilo Otoni"), new City("Timóteo"), new City("Tiradentes"), new City("Tiros"), new City("Tocantins"), new City("Tocos do Moji"), new City("Toledo"), new City("Tombos"), new City("Três Corações"), new City("Três Marias"), new City("Três Pontas"), new City("Tumiritinga"), new City("Tupaciguara"), new City("Turmalina"), new City("Turvolândia")};
    }

    /// <summary>
    /// Holds 11 entries. "Unaí" comes before "União de Minas" because, with accents dropped, "Unai"
    /// sorts before "Uniao". This is the same accent-insensitive order the longer lists use.
    /// </summary>
    public List < City > MG_U ( )
    {
      return new List < City > ( ) { new City("Ubá"), new City("Ubaí"), new City("Ubaporanga"), new City("Uberaba"), new City("Uberlândia"), new City("Umburatiba"), new City("Unaí"), new City("União de Minas"), new City("Uruana de Minas"), new City("Urucânia"), new City("Urucuia")};
    }

    /// <summary>
    /// "Várzea da Palma" sits between "Varjão de Minas" and "Varzelândia". That confirms the
    /// accent-insensitive order: "Varj" &lt; "Varz", and "Varzea" &lt; "Varzel" because 'a' comes
    /// before 'l'.
    /// </summary>
    public List < City > MG_V ( )
    {
      return new List < City > ( ) { new City("Vargem Alegre"), new City("Vargem Bonita"), new City("Vargem Grande do Rio Pardo"), new City("Varginha"), new City("Varjão de Minas"), new City("Várzea da Palma"), new City("Varzelândia"), new City("Vazante"), new City("Verdelândia"), new City("Veredinha"), new City("Veríssimo"), new City("Vermelho Novo"), new City("Vespasiano"), new City("Viçosa"), new City("Vieiras"), new City("Virgem da Lapa"), new City("Virgínia"), new City("Virginópolis"), new City("Virgolândia"), new City("Visconde do Rio Branco"), new City("Volta Grande")};
    }

    /// <summary>
    /// In the MG, MS, MT and PA groups, X is declared before W. Declaration order has no effect,
    /// because callers reach each method by its name.
    /// </summary>
    public List < City > MG_X ( )
    {
      // lc is returned without any Add call, so Count is 0. LINQ First() on this result throws
      // InvalidOperationException, while FirstOrDefault() yields null.
      List < City > lc = new List < City > ( );
      return lc;
    }

    /// <summary>
    /// Returns a list with one entry, so index 0 is the only valid position. Reading index 1 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public List < City > MG_W ( )
    {
      return new List < City > ( ) { new City("Wenceslau Braz")};
    }

    public List < City > MG_Y ( )
    {
      // Like MG_X, this allocates a new empty list per call. Adding a City to the returned list
      // does not give later calls that entry.
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MG_Z ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    //******************************* MS ************************

    public List < City > MS_A ( )
    {
      // Returns nine entries. "Antônio João" comes before "Aparecida do Taboado" because "Ant"
      // sorts before "Apa"; the accent on a later letter does not change the order.
      return new List < City > ( ) { new City("Alcinópolis"), new City("Amambaí"), new City("Anastácio"), new City("Anaurilândia"), new City("Angélica"), new City("Antônio João"), new City("Aparecida do Taboado"), new City("Aquidauana"), new City("Aral Moreira")};
    }

    public List < City > MS_B ( )
    {
      // "Bonito" also appears in PA_B's list. The name string alone does not show which prefix
      // group an entry came from; only the method that produced it does.
      return new List < City > ( ) { new City("Bandeirantes"), new City("Bataguassu"), new City("Batayporã"), new City("Bela Vista"), new City("Bodoquena"), new City("Bonito"), new City("Brasilândia")};
    }

    public List < City > MS_C ( )
    {
      // Returns 11 entries. "Corguinho", "Coronel Sapucaia" and "Corumbá" are ordered by their
      // fourth letter: g, then o, then u.
      return new List < City > ( ) { new City("Caarapó"), new City("Camapuã"), new City("Campo Grande"), new City("Caracol"), new City("Cassilândia"), new City("Chapadão do Sul"), new City("Corguinho"), new City("Coronel Sapucaia"), new City("Corumbá"), new City("Costa Rica"), new City("Coxim")};
    }

    public List < City > MS_D ( )
    {
      // Returns four entries. "Douradina" precedes "Dourados" because the names first differ at
      // 'i' versus 'o'.
      return new List < City > ( ) { new City("Deodápolis"), new City("Dois Irmãos do Buriti"), new City("Douradina"), new City("Dourados")};
    }

    public List < City > MS_E ( )
    {
      return new List < City > ( ) { new City("Eldorado")};
    }

    public List < City > MS_F ( )
    {
      return new List < City > ( ) { new City("Fátima do Sul"), new City("Figueirão")};
    }

    public List < City > MS_G ( )
    {
      return new List < City > ( ) { new City("Glória de Dourados"), new City("Guia Lopes da Laguna")};
    }

    public List < City > MS_H ( )
    {
      // Count is 0. A caller that offers this list as a set of choices gets none, so any selection
      // step has to handle the zero case itself.
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_I ( )
    {
      return new List < City > ( ) { new City("Iguatemi"), new City("Inocência"), new City("Itaporã"), new City("Itaquiraí"), new City("Ivinhema")};
    }

    public List < City > MS_J ( )
    {
      return new List < City > ( ) { new City("Japorã"), new City("Jaraguari"), new City("Jardim"), new City("Jateí"), new City("Juti")};
    }

    public List < City > MS_K ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_L ( )
    {
      // Returns two entries. "Ladário" precedes "Laguna Carapã" because 'd' sorts before 'g' at
      // the third letter.
      return new List < City > ( ) { new City("Ladário"), new City("Laguna Carapã")};
    }

    public List < City > MS_M ( )
    {
      return new List < City > ( ) { new City("Maracaju"), new City("Miranda"), new City("Mundo Novo")};
    }

    public List < City > MS_N ( )
    {
      return new List < City > ( ) { new City("Naviraí"), new City("Nioaque"), new City("Nova Alvorada do Sul"), new City("Nova Andradina"), new City("Novo Horizonte do Sul")};
    }

    public List < City > MS_O ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_P ( )
    {
      return new List < City > ( ) { new City("Paranaíba"), new City("Paranhos"), new City("Pedro Gomes"), new City("Ponta Porã"), new City("Porto Murtinho")};
    }

    public List < City > MS_Q ( )
    {
      // Empty here, while MT_Q further down returns one entry. Letter sets differ between prefix
      // groups, so a caller cannot assume that a letter empty in one group is empty in another.
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_R ( )
    {
      return new List < City > ( ) { new City("Ribas do Rio Pardo"), new City("Rio Brilhante"), new City("Rio Negro"), new City("Rio Verde de Mato Grosso"), new City("Rochedo")};
    }

    public List < City > MS_S ( )
    {
      return new List < City > ( ) { new City("Santa Rita do Pardo"), new City("São Gabriel do Oeste"), new City("Selvíria"), new City("Sete Quedas"), new City("Sidrolândia"), new City("Sonora")};
    }

    public List < City > MS_T ( )
    {
      // "Três Lagoas" comes last, after "Terenos", because with the accent dropped "Tr" sorts
      // after "Te".
      return new List < City > ( ) { new City("Tacuru"), new City("Taquarussu"), new City("Terenos"), new City("Três Lagoas")};
    }

    public List < City > MS_U ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_V ( )
    {
      return new List < City > ( ) { new City("Vicentina")};
    }

    public List < City > MS_X ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_W ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MS_Y ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    /// <summary>
    /// This is the last MS method. Y and Z return empty lists in all four of the MG, MS, MT and PA
    /// groups, and W does too, except MG_W.
    /// </summary>
    public List < City > MS_Z ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    //************************** MT ************************

    public List < City > MT_A ( )
    {
      // Returns 13 entries. "Alta Floresta" precedes every "Alto" name because 'a' sorts before
      // 'o'. Among the "Alto" names, the word after the space decides the order, for example "Boa
      // Vista" before "Garças".
      return new List < City > ( ) { new City("Acorizal"), new City("Alta Floresta"), new City("Alto Araguaia"), new City("Alto Boa Vista"), new City("Alto Garças"), new City("Alto Paraguai"), new City("Alto Taquari"), new City("Apiacás"), new City("Araguaiana"), new City("Araguainha"), new City("Araputanga"), new City("Arenápolis"), new City("Aripuanã")};
    }

    public List < City > MT_B ( )
    {
      return new List < City > ( ) { new City("Barão de Melgaço"), new City("Barra do Bugres"), new City("Barra do Garças"), new City("Bom Jesus do Araguaia"), new City("Brasnorte")};
    }

    public List < City > MT_C ( )
    {
      // "Conquista D´Oeste" is written with the acute-accent character ´, not an apostrophe. An
      // exact comparison against "Conquista D'Oeste" typed with ' does not match it.
      return new List < City > ( ) { new City("Cáceres"), new City("Campinápolis"), new City("Campo Novo do Parecis"), new City("Campo Verde"), new City("Campos de Júlio"), new City("Canabrava do Norte"), new City("Canarana"), new City("Carlinda"), new City("Castanheira"), new City("Chapada dos Guimarães"), new City("Cláudia"), new City("Cocalinho"), new City("Colíder"), new City("Colniza"), new City("Comodoro"), new City("Confresa"), new City("Conquista D´Oeste"), new City("Cotriguaçu"), new City("Cuiabá"), new City("Curvelândia")};
    }

    public List < City > MT_D ( )
    {
      return new List < City > ( ) { new City("Denise"), new City("Diamantino"), new City("Dom Aquino")};
    }

    public List < City > MT_E ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_F ( )
    {
      return new List < City > ( ) { new City("Feliz Natal"), new City("Figueirópolis D´Oeste")};
    }

    public List < City > MT_G ( )
    {
      // "Glória D´Oeste" uses the same ´ character. The capital D matches the entries in MT_F and
      // MT_L.
      return new List < City > ( ) { new City("Gaúcha do Norte"), new City("General Carneiro"), new City("Glória D´Oeste"), new City("Guarantã do Norte"), new City("Guiratinga")};
    }

    public List < City > MT_H ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_I ( )
    {
      return new List < City > ( ) { new City("Indiavaí"), new City("Ipiranga do Norte"), new City("Itanhangá"), new City("Itaúba"), new City("Itiquira")};
    }

    public List < City > MT_J ( )
    {
      return new List < City > ( ) { new City("Jaciara"), new City("Jangada"), new City("Jauru"), new City("Juara"), new City("Juína"), new City("Juruena"), new City("Juscimeira")};
    }

    public List < City > MT_K ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_L ( )
    {
      return new List < City > ( ) { new City("Lambari D´Oeste"), new City("Lucas do Rio Verde"), new City("Luciára")};
    }

    public List < City > MT_M ( )
    {
      // "Mirassol d´Oeste" has a lowercase d. A case-sensitive search for the suffix "D´Oeste"
      // finds the entries in MT_C, MT_F, MT_G and MT_L but not this one.
      return new List < City > ( ) { new City("Marcelândia"), new City("Matupá"), new City("Mirassol d´Oeste")};
    }

    public List < City > MT_N ( )
    {
      // Returns 21 entries. The "Nova" names all come before the "Novo" names; for example, "Nova
      // Xavantina" precedes "Novo Horizonte do Norte" because 'a' sorts before 'o'.
      return new List < City > ( ) { new City("Nobres"), new City("Nortelândia"), new City("Nossa Senhora do Livramento"), new City("Nova Bandeirantes"), new City("Nova Brasilândia"), new City("Nova Canaã do Norte"), new City("Nova Guarita"), new City("Nova Lacerda"), new City("Nova Marilândia"), new City("Nova Maringá"), new City("Nova Monte Verde"), new City("Nova Mutum"), new City("Nova Nazaré"), new City("Nova Olímpia"), new City("Nova Santa Helena"), new City("Nova Ubiratã"), new City("Nova Xavantina"), new City("Novo Horizonte do Norte"), new City("Novo Mundo"), new City("Novo Santo Antônio"), new City("Novo São Joaquim")};
    }

    public List < City > MT_O ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_P ( )
    {
      // "Pontal do Araguaia", "Ponte Branca" and "Pontes e Lacerda" are ordered by 'a' before 'e',
      // and then by the space in "Ponte " sorting before the 's' in "Pontes".
      return new List < City > ( ) { new City("Paranaíta"), new City("Paranatinga"), new City("Pedra Preta"), new City("Peixoto de Azevedo"), new City("Planalto da Serra"), new City("Poconé"), new City("Pontal do Araguaia"), new City("Ponte Branca"), new City("Pontes e Lacerda"), new City("Porto Alegre do Norte"), new City("Porto dos Gaúchos"), new City("Porto Esperidião"), new City("Porto Estrela"), new City("Poxoréo"), new City("Primavera do Leste")};
    }

    public List < City > MT_Q ( )
    {
      // Returns one entry, although MS_Q above is empty. Each prefix group's letters are filled
      // independently.
      return new List < City > ( ) { new City("Querência")};
    }

    public List < City > MT_R ( )
    {
      // "Rondolândia" precedes "Rondonópolis" because the names first differ at 'l' versus 'n'.
      return new List < City > ( ) { new City("Reserva do Cabaçal"), new City("Ribeirão Cascalheira"), new City("Ribeirãozinho"), new City("Rio Branco"), new City("Rondolândia"), new City("Rondonópolis"), new City("Rosário Oeste")};
    }

    public List < City > MT_S ( )
    {
      return new List < City > ( ) { new City("Salto do Céu"), new City("Santa Carmem"), new City("Santa Cruz do Xingu"), new City("Santa Rita do Trivelato"), new City("Santa Terezinha"), new City("Santo Afonso"), new City("Santo Antônio do Leste"), new City("Santo Antônio do Leverger"), new City("São Félix do Araguaia"), new City("São José do Povo"), new City("São José do Rio Claro"), new City("São José do Xingu"), new City("São José dos Quatro Marcos"), new City("São Pedro da Cipa"), new City("Sapezal"), new City("Serra Nova Dourada"), new City("Sinop"), new City("Sorriso")};
    }

    public List < City > MT_T ( )
    {
      return new List < City > ( ) { new City("Tabaporã"), new City("Tangará da Serra"), new City("Tapurah"), new City("Terra Nova do Norte"), new City("Tesouro"), new City("Torixoréu")};
    }

    public List < City > MT_U ( )
    {
      return new List < City > ( ) { new City("União do Sul")};
    }

    public List < City > MT_V ( )
    {
      // "Vale de São Domingos", "Várzea Grande" and "Vera" show the accent-insensitive order
      // again: "Val" < "Var" < "Ver". An ordinal sort would place "Várzea" after "Vila Rica".
      return new List < City > ( ) { new City("Vale de São Domingos"), new City("Várzea Grande"), new City("Vera"), new City("Vila Bela da Santíssima Trindade"), new City("Vila Rica")};
    }

    public List < City > MT_X ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_W ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_Y ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > MT_Z ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    //************************* PA ***********************

    public List < City > PA_A ( )
    {
      // Returns 13 entries. "Ananindeua" precedes "Anapu" because the fourth letter 'n' sorts
      // before 'p'.
      return new List < City > ( ) { new City("Abaetetuba"), new City("Abel Figueiredo"), new City("Acará"), new City("Afuá"), new City("Alenquer"), new City("Almeirim"), new City("Altamira"), new City("Anajás"), new City("Ananindeua"), new City("Anapu"), new City("Augusto Corrêa"), new City("Aurora do Pará"), new City("Aveiro")};
    }

    public List < City > PA_B ( )
    {
      // "Belém" also appears in PB_B, and "Bonito" in MS_B. Names are not unique across prefix
      // groups, so the prefix is needed to tell such entries apart.
      return new List < City > ( ) { new City("Bagre"), new City("Baião"), new City("Bannach"), new City("Barcarena"), new City("Belém"), new City("Belterra"), new City("Benevides"), new City("Bom Jesus do Tocantins"), new City("Bonito"), new City("Bragança"), new City("Brasil Novo"), new City("Brejo Grande do Araguaia"), new City("Breu Branco"), new City("Breves"), new City("Bujaru")};
    }

    public List < City > PA_C ( )
    {
      // "Cachoeira do Arari" and "Cachoeira do Piriá" share a long prefix. "Curuá" and "Curuçá"
      // differ only at 'á' versus 'ç', which still sort 'a' before 'c' once accents and the
      // cedilla are dropped.
      return new List < City > ( ) { new City("Cachoeira do Arari"), new City("Cachoeira do Piriá"), new City("Cametá"), new City("Canaã dos Carajás"), new City("Capanema"), new City("Capitão Poço"), new City("Castanhal"), new City("Chaves"), new City("Colares"), new City("Conceição do Araguaia"), new City("Concórdia do Pará"), new City("Cumaru do Norte"), new City("Curionópolis"), new City("Curralinho"), new City("Curuá"), new City("Curuçá")};
    }

    public List < City > PA_D ( )
    {
      return new List < City > ( ) { new City("Dom Eliseu")};
    }

    public List < City > PA_E ( )
    {
      return new List < City > ( ) { new City("Eldorado dos Carajás")};
    }

    public List < City > PA_F ( )
    {
      return new List < City > ( ) { new City("Faro"), new City("Floresta do Araguaia")};
    }

    public List < City > PA_G ( )
    {
      return new List < City > ( ) { new City("Garrafão do Norte"), new City("Goianésia do Pará"), new City("Gurupá")};
    }

    public List < City > PA_H ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > PA_I ( )
    {
      // "Igarapé-Açu" and "Igarapé-Miri" share the hyphenated start "Igarapé-". A prefix search on
      // "Igarapé" returns both.
      return new List < City > ( ) { new City("Igarapé-Açu"), new City("Igarapé-Miri"), new City("Inhangapi"), new City("Ipixuna do Pará"), new City("Irituia"), new City("Itaituba"), new City("Itupiranga")};
    }

    public List < City > PA_J ( )
    {
      return new List < City > ( ) { new City("Jacareacanga"), new City("Jacundá"), new City("Juruti")};
    }

    public List < City > PA_K ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > PA_L ( )
    {
      return new List < City > ( ) { new City("Limoeiro do Ajuru")};
    }

    public List < City > PA_M ( )
    {
      // "Mãe do Rio" comes first because, with the accent dropped, "Mae" sorts before "Mag".
      // Ordinal sorting would move it to the end of this list, since 'ã' outranks every plain
      // letter.
      return new List < City > ( ) { new City("Mãe do Rio"), new City("Magalhães Barata"), new City("Marabá"), new City("Maracanã"), new City("Marapanim"), new City("Marituba"), new City("Medicilândia"), new City("Melgaço"), new City("Mocajuba"), new City("Moju"), new City("Monte Alegre"), new City("Muaná")};
    }

    public List < City > PA_N ( )
    {
      return new List < City > ( ) { new City("Nova Esperança do Piriá"), new City("Nova Ipixuna"), new City("Nova Timboteua"), new City("Novo Progresso"), new City("Novo Repartimento")};
    }

    public List < City > PA_O ( )
    {
      return new List < City > ( ) { new City("Oeiras do Pará"), new City("Oriximiná"), new City("Ourém"), new City("Ourilândia do Norte")};
    }

    public List < City > PA_P ( )
    {
      // "Pau D´Arco" uses the ´ character, like the "D´Oeste" names in the MT group. A search
      // typed with an apostrophe does not find it by exact comparison.
      return new List < City > ( ) { new City("Pacajá"), new City("Palestina do Pará"), new City("Paragominas"), new City("Parauapebas"), new City("Pau D´Arco"), new City("Peixe-Boi"), new City("Piçarra"), new City("Placas"), new City("Ponta de Pedras"), new City("Portel"), new City("Porto de Moz"), new City("Prainha"), new City("Primavera")};
    }

    public List < City > PA_Q ( )
    {
      return new List < City > ( ) { new City("Quatipuru")};
    }

    public List < City > PA_R ( )
    {
      return new List < City > ( ) { new City("Redenção"), new City("Rio Maria"), new City("Rondon do Pará"), new City("Rurópolis")};
    }

    public List < City > PA_S ( )
    {
      // Returns 26 entries, the largest list in the PA group. "Santarém" and "Santarém Novo" are
      // separate entries, so a prefix match on "Santarém" returns both.
      return new List < City > ( ) { new City("Salinópolis"), new City("Salvaterra"), new City("Santa Bárbara do Pará"), new City("Santa Cruz do Arari"), new City("Santa Isabel do Pará"), new City("Santa Luzia do Pará"), new City("Santa Maria das Barreiras"), new City("Santa Maria do Pará"), new City("Santana do Araguaia"), new City("Santarém"), new City("Santarém Novo"), new City("Santo Antônio do Tauá"), new City("São Caetano de Odivelas"), new City("São Domingos do Araguaia"), new City("São Domingos do Capim"), new City("São Félix do Xingu"), new City("São Francisco do Pará"), new City("São Geraldo do Araguaia"), new City("São João da Ponta"), new City("São João de Pirabas"), new City("São João do Araguaia"), new City("São Miguel do Guamá"), new City("São Sebastião da Boa Vista"), new City("Sapucaia"), new City("Senador José Porfírio"), new City("Soure")};
    }

    public List < City > PA_T ( )
    {
      return new List < City > ( ) { new City("Tailândia"), new City("Terra Alta"), new City("Terra Santa"), new City("Tomé-Açu"), new City("Tracuateua"), new City("Trairão"), new City("Tucumã"), new City("Tucuruí")};
    }

    public List < City > PA_U ( )
    {
      return new List < City > ( ) { new City("Ulianópolis"), new City("Uruará")};
    }

    public List < City > PA_V ( )
    {
      return new List < City > ( ) { new City("Vigia"), new City("Viseu"), new City("Vitória do Xingu")};
    }

    public List < City > PA_X ( )
    {
      // Returns one entry. Unlike MG_X, MS_X and MT_X, which return empty lists, this method has a
      // name.
      return new List < City > ( ) { new City("Xinguara")};
    }

    public List < City > PA_W ( )
    {
      // Count is 0, as with every W method except MG_W.
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > PA_Y ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > PA_Z ( )
    {
      List < City > lc = new List < City > ( );
      return lc;
    }

    //************************ PB **********************

    public List < City > PB_A ( )
    {
      // "Areia", "Areia de Baraúnas" and "Areial" are ordered with the shorter name first. Then
      // the space in "Areia de" sorts before the 'l' in "Areial".
      return new List < City > ( ) { new City("Aguiar"), new City("Alagoa Grande"), new City("Alagoa Nova"), new City("Alagoinha"), new City("Alcantil"), new City("Algodão de Jandaíra"), new City("Alhandra"), new City("Amparo"), new City("Aparecida"), new City("Araçagi"), new City("Arara"), new City("Araruna"), new City("Areia"), new City("Areia de Baraúnas"), new City("Areial"), new City("Aroeiras"), new City("Assunção")};
    }

    public List < City > PB_B ( )
    {
      // "Belém" here matches an entry in PA_B. "Belém do Brejo do Cruz" also starts with "Belém",
      // so a prefix match here returns two entries.
      return new List < City > ( ) { new City("Baía da Traição"), new City("Bananeiras"), new City("Baraúna"), new City("Barra de Santa Rosa"), new City("Barra de Santana"), new City("Barra de São Miguel"), new City("Bayeux"), new City("Belém"), new City("Belém do Brejo do Cruz"), new City("Bernardino Batista"), new City("Boa Ventura"), new City("Boa Vista"), new City("Bom Jesus"), new City("Bom Sucesso"), new City("Bonito de Santa Fé"), new City("Boqueirão"), new City("Borborema"), new City("Brejo do Cruz"), new City("Brejo dos Santos")};
    }

    public List < City > PB_C ( )
    {
      // "Cuité", "Cuité de Mamanguape" and "Cuitegi" follow the same rule as the "Areia" names.
      // Once the accent is dropped, the space in "Cuite de" sorts before the 'g' in "Cuitegi".
      return new List < City > ( ) { new City("Caaporã"), new City("Cabaceiras"), new City("Cabedelo"), new City("Cachoeira dos Índios"), new City("Cacimba de Areia"), new City("Cacimba de Dentro"), new City("Cacimbas"), new City("Caiçara"), new City("Cajazeiras"), new City("Cajazeirinhas"), new City("Caldas Brandão"), new City("Camalaú"), new City("Campina Grande"), new City("Campo de Santana"), new City("Capim"), new City("Caraúbas"), new City("Carrapateira"), new City("Casserengue"), new City("Catingueira"), new City("Catolé do Rocha"), new City("Caturité"), new City("Conceição"), new City("Condado"), new City("Conde"), new City("Congo"), new City("Coremas"), new City("Coxixola"), new City("Cruz do Espírito Santo"), new City("Cubati"), new City("Cuité"), new City("Cuité de Mamanguape"), new City("Cuitegi"), new City("Curral de Cima"), new City("Curral Velho")};
    }

    public List < City > PB_D ( )
    {
      return new List < City > ( ) { new City("Damião"), new City("Desterro"), new City("Diamante"), new City("Dona Inês"), new City("Duas Estradas")};
    }

    public List < City > PB_E ( )
    {
      return new List < City > ( ) { new City("Emas"), new City("Esperança")};
    }

    public List < City > PB_F ( )
    {
      return new List < City > ( ) { new City("Fagundes"), new City("Frei Martinho")};
    }

    public List < City > PB_G ( )
    {
      return new List < City > ( ) { new City("Gado Bravo"), new City("Guarabira"), new City("Gurinhém"), new City("Gurjão")};
    }

    public List < City > PB_H ( )
    {
      // MS_H, MT_H, PA_H and PB_H all return empty lists. A caller building an index over these
      // letters gets nothing under H from any of them.
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > PB_I ( )
    {
      // "Itaporanga" precedes "Itapororoca" because the names first differ at the seventh letter,
      // 'a' versus 'o'.
      return new List < City > ( ) { new City("Ibiara"), new City("Igaracy"), new City("Imaculada"), new City("Ingá"), new City("Itabaiana"), new City("Itaporanga"), new City("Itapororoca"), new City("Itatuba")};
    }

    public List < City > PB_J ( )
    {
      return new List < City > ( ) { new City("Jacaraú"), new City("Jericó"), new City("João Pessoa"), new City("Juarez Távora"), new City("Juazeirinho"), new City("Junco do Seridó"), new City("Juripiranga"), new City("Juru")};
    }

    public List < City > PB_K ( )
    {
      // MS_K, MT_K, PA_K and PB_K all return empty lists of Count 0, each newly allocated per
      // call.
      List < City > lc = new List < City > ( );
      return lc;
    }

    public List < City > PB_L ( )
    {
      // "Lagoa", "Lagoa de Dentro" and "Lagoa Seca" all start with "Lagoa". Selecting the single
      // town "Lagoa" needs a comparison of the whole name, not a prefix or contains check.
      return new List < City > ( ) { new City("Lagoa"), new City("Lagoa de Dentro"), new City("Lagoa Seca"), new City("Lastro"), new City("Livramento"), new City("Logradouro"), new City("Lucena")};
    }
  }
}
