using System.Runtime.CompilerServices;
using System.Diagnostics;
using MimeTec.Dragon.Properties;
using MimeTec.Dragon.librarys;
using System.Xml;

namespace MimeTec.Dragon.core
{
    /**
     * <summary>
     * 配置类
     * </summary>
     */
    public static class Config
    {
        #region pt-br: Apenas as configs que deverão ser alteradas, em ambiente de testes e em produção
        /// <summary>
        /// All members are static and mutable, and they are initialized in textual order when the
        /// class is first used. Derived fields copy their inputs at that moment. Every SERVICE_
        /// address is URL_SERVER plus a file name, and EI_INIT_TOPX is -(int)EI_MAP_WIDTH + 1 = -99
        /// for a width of 100. Reassigning URL_SERVER or EI_MAP_WIDTH later does not update them.
        /// Moving a derived field above its input would make it read the input's default (null or
        /// 0) instead.
        /// </summary>
        public static string VERSION_PHRASE = "G1";
        /** Indica se o servidor deve validar a assinatura do POST sempre. Desative apenas para testes via browser */
        public static bool ENFORCE_SECURITY_SIGNATURE = true;
        /** Se o servidor deve apresentar alertas de erros no cliente (Usar apenas pra debug) */
        public static bool IGNORE_SERVER_ERRORS = false;
        /** Abort JS Popup feed for all users */
        public static bool ALLOW_POP_UP_FEED = false;
        /** Para testes, faz o tutorial todo passar rápido */
        public static bool FAST_FEED_DURING_TUTORIAL = false;
        #endregion
        #region URLs do Servidor e recursos
        /** URL do Ping do Servidor. Deve ser a raiz do servidor, pois os arquivos ficam no mesmo nível do imageserver, swf, etc. O arquivo de configuração do programa (Dragon.exe.config, URL_SERVER) a define, também quando outro programa carrega este; o endereço fixo fica só como padrão */
        public static string URL_SERVER = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(Config).Assembly.Location).AppSettings.Settings["URL_SERVER"]?.Value ?? "http://192.168.137.1/web/";
        /** URL do ping do servidor de produção. */
        public static string URL_SERVER_PROD = "http://prod-server.example/";
        /** URL do ping do servidor de desenvolvimento */
        public static string URL_SERVER_DVP = "http://192.168.0.124/web/";//Desenvolvimento                                
        /** Serviço que provê as configurações do jogo */
        public static string SERVICE_GET_GAME_CONFIG = URL_SERVER + "service_game.php";
        /** SERVICO que provê informações do player */
        public static string SERVICE_GET_PLAYER_INFO = URL_SERVER + "service_info.php";
        /** SERVICO que provê informações do player na lista */
        public static string SERVICE_GET_FRIEND_INFO = URL_SERVER + "service_player.php";
        /** serviço que salva a mensagem do amigo */
        public static string SERVICE_GET_FRIEND_LIST = URL_SERVER + "service_list.php";
        /** SERVICO que registra item encontrado e envia notificacao global */
        public static string SERVICE_REGISTER_FOUND_ITEM = URL_SERVER + "item_found.php";
        /** SERVICO que provê os dados de um continente */
        public static string SERVICE_LOAD_CONTINENT = URL_SERVER + "service_map_cell.php";
        /** SERVICO que retorna o estado da liga atual */
        public static string SERVICE_LOAD_LEAGUE_CURRENT = URL_SERVER + "service_map_league_current.php";
        /** SERVICO que retorna os ultimos 100 ataques de uma liga */
        public static string SERVICE_LOAD_LEAGUE = URL_SERVER + "service_map_league.php";
        /** SERVICO que retorna os dados de um mundo */
        public static string SERVICE_LOAD_FBID_WORLD = URL_SERVER + "service_map_info.php";
        /** SERVICO que envia os comandos do jogador */
        public static string SERVICE_COMMAND = URL_SERVER + "service_command.php";
        /** SERVICO que limpa ataques concluidos */
        public static string SERVICE_CLEAN_ASSAULTS = URL_SERVER + "service_map_clean_assaults.php";
        /** SERVICO que provê perfil público de um usuario */
        public static string SERVICE_GET_USER_PROFILE = URL_SERVER + "service_profile.php";
        /** SERVICO opções de sexagem */
        public static string SERVICE_GET_CHOSE_SEX = URL_SERVER + "service_sex.php";
        /** SERVICO que salva erro de SWF no banco de dados */
        public static string SERVICE_REPORT_ERROR = URL_SERVER + "service_swf_error.php";
        /** SERVICO que cria uma alianca */
        public static string SERVICE_ALLIANCE_CREATE = URL_SERVER + "alliance_create.php";
        /** SERVICO que atualiza informacoes da alianca */
        public static string SERVICE_ALLIANCE_UPDATE = URL_SERVER + "alliance_update.php";
        /** SERVICO que retorna informacoes da alianca */
        public static string SERVICE_ALLIANCE_INFO = URL_SERVER + "alliance_info.php";
        /** SERVICO que retorna a lista de alianca */
        public static string SERVICE_ALLIANCE_LIST = URL_SERVER + "alliance_list.php";
        /** SERVICO que pesquisa pela alianca */
        public static string SERVICE_ALLIANCE_FIND = URL_SERVER + "alliance_find.php";
        /** SERVICO que envia solicitacoes de entrada na alianca */
        public static string SERVICE_ALLIANCE_JOIN_SEND = URL_SERVER + "alliance_join_send.php";
        /** SERVICO que retorna a lista de solciitacoes de entrada na alianca */
        public static string SERVICE_ALLIANCE_JOIN_LIST = URL_SERVER + "alliance_join_list.php";
        /** SERVICO que processa solicitacao de entrada na alianca */
        public static string SERVICE_ALLIANCE_JOIN_PROCESS = URL_SERVER + "alliance_join_process.php";
        /** SERVICO que retorna a lista de membros da alianca */
        public static string SERVICE_ALLIANCE_MEMBER_LIST = URL_SERVER + "alliance_member_list.php";
        /** SERVICO que remove o usuario da alianca */
        public static string SERVICE_ALLIANCE_MEMBER_LEAVE = URL_SERVER + "alliance_member_leave.php";
        /** SERVICO que remove o usuario de uma alianca */
        public static string SERVICE_ALLIANCE_MEMBER_KICK = URL_SERVER + "alliance_member_kick.php";
        #endregion

        #region Constantes do jogo
        /** nome do jogo */
        public static string GAME_NAME = "dragon";
        /** servidor */
        public static string SERVER_KEY;
        /** lista de cores para o menu de escolha da bandeira */
        public static int[] BG_SKIN_COLORS = new int[] { 0xa60b07, 0x1982C2, 0xC3CB6, 0x267F00, 0x666666, 0x666666, 0x666666, 0x666666, 0xFFCC00, 0xF05F22, 0x000000, 0xA70B07, 0xA70B07, 0x7D4310, 0x335953, 0xE41283, 0x6A3289 };
        /** Para cada x amigo o usuario ganha 1 ajudado ao atacar o mapa */
        public static double FRIENDS_ASSIST_DIVISOR = 10.0;
        /** XP ganho ao ajudar ao atacar no mapa */
        public static int FRIENDS_ASSIST_EXPERIENCE = 20;
        /** Gold ganho ao ajudar ao atacar no mapa */
        public static int FRIENDS_ASSIST_GOLD = 25;
        /** Para tratamento de erros FP no reload do jogo */
        public static uint COVERED_ITEM_IID = 100000;
        /** Largura da area de inicializacao do mapa */
        public static uint EI_MAP_WIDTH = 100;
        /** Altura da area de inicializacao do mapa */
        public static uint EI_MAP_HEIGHT = 100;
        /** Quantidade tiles em um big tile */
        public static uint EI_TILES_IN_BIGTILE = 5;
        /** Posicao inicial no eixo x do mapa */
        public static int EI_INIT_TOPX = -(int)EI_MAP_WIDTH + 1;
        /** Posicao inicial no eixo y do mapa */
        public static int EI_INIT_TOPY = -(int)EI_MAP_HEIGHT + 1;
        /** Posicao minima no eixo x do mapa */
        public static int EI_MIN_TOPX = -(int)EI_MAP_WIDTH + 1;
        /** Posicao maxima no eixo x do mapa */
        public static int EI_MAX_TOPX = 0;
        /** Posicao minima no eixo y do mapa */
        public static int EI_MIN_TOPY = -(int)EI_MAP_HEIGHT + 1;
        /** Posicao maxima no eixo y do mapa */
        public static int EI_MAX_TOPY = 0;
        /** Posicao inicial da camera no eixo x */
        public static int EI_INIT_POSX = -750;
        /** Posicao inicial da camera no eixo y */
        public static int EI_INIT_POSY = -100;
        /** Quantidade de batches carregados com informacoes de responsividade do mapa */
        public static int EI_ZOOM_BATCHES = 5;
        /** Largura do tile em pixels no modo de amostra */
        public static int EI_TILE_WIDTH_PIXELS = 40;
        /** Altura do tile em pixels no modo de amostra */
        public static int EI_TILE_HEIGHT_PIXELS = 20;
        /** Indicadores de vida */
        public static uint EXP_MIN = 0;
        /// <summary>
        /// Upper counterpart of EXP_MIN = 0. 25,000,000 is below int.MaxValue, so casting it to int
        /// keeps the value.
        /// </summary>
        public static uint EXP_MAX = 25000000;
        /** Limite de construcoes que o jogador pode construir por vez */
        public static int MAX_LOADING_BUILDINGS_BUCLE = 2;
        /** Distancia do inimigo de personagens agressivos */
        public static uint AGGRO_RANGE = 3;
        /** Tempo entre rodadas de processamento de comandos em ms */
        public static int TIMER_COMMANDS = 500;
        /** Tempo minimo entre cada movimento do player */
        public static uint TIMER_UNITMOVE_COMMANDS = 300;
        /** Tempo em ms o update da posicao da unit aguarda para verificar se o evento de tecla necessita de processamento */
        public static uint TIMER_WAITING_KEYBOARD = 8;
        /** Raio utilizado no duplo-clique para selecionar a unit */
        public static int DOUBLECLICK_SELECTION_RADIUS = 60;
        /** Quantidade de Food necessario para se treinar um algodão por gold */
        public static double FOOD_PER_GOLD_INTRAINING = 25.0;
        /** Ao atacar uma fase, esta % de algodaos devem estar disponiveis para que possa haver vasculha inimiga se algum estiver ocupado */
        public static double THRESHOLD_OVERATTACKED = 0.75;
        /** Multiplicador de algodão mínimo para quando em estado de pedinte */
        public static double MULTIPLIER_PEASANTS = 3.0;
        /** Quantidade de frames que a particula se manterá na tela até seja destruída */
        public static uint INTERVAL_FRAME_SHOW_PARTICLE_ATTACK = 100;
        /** Número máximo de bandidos que um mundo pode ter por vez. reseta ao informar "" no space gameen_game_config "dragon_attacks_max_per_world"*/
        public static int ATTACKS_MAX = 0;
        /** Frequência que os bandidos atacam */
        public static double[] ATTACKS_PERIOD_HOURS = new double[] { 10.0, 10.0 };
        /** Frequência que as quests dos NPCs mudam */
        public static int QUESTS_PERIOD_HOURS = 12;
        /** Nivel mínimo para ser atacado por bandidos */
        public static int ATTACKS_MIN_LEVEL = 30;
        /** Horas para se não atacar o mesmo jogador 2 vezes consecutivas */
        public static int ATTACKS_SAME_PLAYER_HOURS = 8;
        /** Constantes para a busca de itens na marketplace */
        public static int CATEGORIA_MODE_EDITOR = 0;
        /// <summary>
        /// Together with CATEGORIA_MODE_EDITOR these make the three modes 0, 1 and 2. They are
        /// plain fields, not an enum, so nothing stops two modes from being given the same value.
        /// </summary>
        public static int CATEGORIA_MODE_SEARCH = 1;
        public static int CATEGORIA_MODE_NEW = 2;
        public static int SUBCATEGORIA_LIMITED = 100;
        public static int NUM_CHAPTERS = 1;
        /// <summary>
        /// In milliseconds: 1000 * 60 * 5 = 300,000, which is five minutes and well inside the int
        /// range.
        /// </summary>
        public static int QUEST_PERIOD = (1000 * 60 * 5);
        /// <summary>
        /// As an int, any division by it is integer division, so 10 / 4 yields 2, not 2.5. Setting
        /// it to 0 makes an integer division by it throw DivideByZeroException.
        /// </summary>
        public static int DIVISOR_SELL = 4;
        /// <summary>
        /// Same value as BG_SKIN_COLORS[3]. They are separate fields, so changing one leaves the
        /// other as it is.
        /// </summary>
        public static int BG_COLOR_GREEN = 0x267F00;
        public static int BG_COLOR_BLUE = 0x0044ff;
        /** Distancia em bigtiles para a unit poder entrar para espionagem */
        public static uint CAPTURE_RANGE = 3;
        /** Tempo em ms entre um click e outro para considerar duplo click */
        public static uint TIMER_DOUBLECLICK = 500;
        /** Velocidades de movimento unidade 0(gray), 1(white) e 2(max) em pixels/timer_command */
        public static int[] VILLAGER_SPEED = new int[] { 15, 30, 45 };
        /** Tamanho da fila que uma unit "simples" (sem pathfind) processa. 0 e 1 nao moveria */
        public static int[] VILLAGER_QUEUE = new int[] { 2, 2, 2 };
        /** Distancia em pixels para mostrar dano de flecha */
        public static int DIST_PIXELS_ARROW_DAMAGE = 300;
        /** Distancia em pixels para mostrar alerta de ataque na vila (tocar som) */
        public static int DAMAGE_TO_ALERT = 500;        
        /** Custo cash de novo ataque por 1 pack */
        public static int COST_BUY_ATTACK = 60;
        /** Custo cash de nova espionagem por 1 pack */
        public static int COST_BUY_SPYINGS = 60;
        /** Quantidade de bandidos por pack */
        public static int ATTACKS_PACK_SIZE = 6;
        /** Quantidade de espionagens por pack */
        public static int SPYINGS_PACK_SIZE = 6;
        /** Gold Máximo de ataque */
        public static int MAX_GOLD_FROM_ASSAULT = 140000;
        /** Número maximo de unidades CIA que podem participar do ataque em parede defensiva low ou mid */
        public static int MAX_UNITS_COLLECTIVE_IA_MID_DEFENSIVE = 2;
        /** Numero maximo de unidades CIA que podem participar do ataque em parede defensiva high e em modo agressivo */
        public static int MAX_UNITS_COLLECTIVE_IA_AGGRESSIVE = 3;
        /** valor para se comprar green */
        public static int BUY_GOLD_CASH = 1000;
        /** valor para se comprar gold */
        public static int BUY_GOLD_GOLD = 50000;
        /** Percentual de reducao do custo de upgrade dos edificios do Ferreiro */
        public static double REDUCTION_MULTIPLIER_BLACKSMITH = 0.5;
        /** % de redução de custo de upgrade de estudos da Universidade */
        public static double REDUCTION_MULTIPLIER_UNIVERSITY = 0.5;
        public static int MAX_TOWERS_PER_BIGTILE = 3;
        /** Velocidade que diminui/aumenta por unidade da fitness */
        public static int FITNESS_SPEED_INCREMENT = 2;
        /** Percentual de aumento(reducao) de current_memory da biblioteca por unidade de capacidade */
        public static int LIBRARY_MEMORY_INCREMENT = 2;
        /** Multiplicador para o custo de gold para resucitar o algodão */
        public static int RESURRECT_MULTIPLIER = 10;
        /** Número de edificios a serem destruidos pela Horda de Bandidos */
        public static int NUM_BUILDINGS_TO_DESTROY_BY_BANDITS = 5;
 
        /** Multiplicador de povo disponivel apos conquistar mina */
        public static double MULTIPLIER_UNLOCK = 10;

        /** Custo de gold para acessar a vila hardest */
        public static int TOWN_PRICE_GOLD = 1000;
        /** Custo de cash para acessar a vila hardest */
        public static int TOWN_PRICE_CASH = 30;
        
        /** Raça troll inicia em esse nível */
        public static int TROL_RACE_MIN_LEVEL = 35;
        /** Raça troll so pode ser adquiridos no Fairy Store no nível */
        public static int TROL_RACE_REQUIRED_LEVEL = 49;

        /** Tempo de construção do presente */
        public static int GIFT_BUILD_TIME = 10 * 60 * 1000;
        
        /** Recompensa de gold por ajuda em ataque */
        public static int ASSIST_CLICK_REWARD_GOLD = 25;
        
        /** Recompensa de XP por ajuda em ataque */
        public static int ASSIST_CLICK_REWARD_XP = 20;

        /** Level que libera o Fairy Store */
        public static int LEVEL_TO_SHOW_OFFERS_STORE = 3;

        /** Contador de torres na consulta as torres do jogador para criar uma nova torre do IA */
        public static int NEW_TOWER_IA_TOWER_COUNT = 1;

        #endregion

        public static int POPUP_TREASURE_CUSTOM_QUEST = 300;

        /** Endereço da Imagem do sprite de iventário */
        public static string SPRITE_INVENTORY_ITEMS;

        /** Selecionar Ponto de Chegada */
        public static bool FEATURE_SELECT_STARTING_POINT = false;

        //Level mínimo para jogar MiniGames Jardim de Infância
        public static int MIN_LEVEL_KINDERGARTEN = 25;
        //Level mínimo para receber os Quest dos NPCs
        public static int QUESTS_MIN_LEVEL = 25;

        public static bool AUTO_COLLECT = false;

        /** Shows animated preview of Premiates with 4 animations when clicking on it and on story */
        public static bool SHOW_ANIMATED_PREVIEW = true;

        /** Current version of the app. */
        public static string VERSION
        {
            get
            {
                return null;
            }
        }

        #region Valores que serão enviados via URL quando este SWF abrir

        /// <summary>
        /// Launch values are plain strings and stay null until assigned, so code that reads one
        /// earlier gets null. Flags such as showInitialInvite are kept as text, so tests on them
        /// compare strings, not bools.
        /// </summary>
        public static string gateway_url;
        public static string cdn_url;
        public static string user_id;
        public static string user_key;
        public static string game_status;
        public static string install_id;
        public static string sex;
        public static string hasSex;
        public static string push_time;
        public static string offer_type;
        public static string friendsInfo;
        public static string fb_sig_friends;
        /** flag que indica se o jogo foi adicionado a barra de favoritos */
        public static bool bookmarked;
        /** flag qeu indica se o usuario gostou da pagina de FB */
        public static bool like;
        /** timestamp da ultima vez que convites foram enviados */
        public static uint lastInviteSent;
        /** timestamp da ultima vez que usuario atual fez login */
        public static uint lastLoggedIn;
        /** Recompensa diaria, em gold, do usuario logado */
        public static int dailyBonus;
        /** Se o progresso deve ser automaticamente reseta (Debug de SPlinks) */
        public static bool spdebug;
        /** Indica se deve ser apresentado o convite inicial (pode ser false se for vindo de spLink) */
        public static string showInitialInvite;
        /** Indica se deve ser apresentado o presente inicial (pode ser false se for vindo de spLink) */
        public static string showInitialGift;
        /** Indica se apresenta ou não na tela os recursos existentes na vila */
        public static string debugResources;
        /** Categoria para criar o Stream Post */
        public static string sp_ref_cat;
        /** site address (for bookmark of fan page of the game) */
        public static string canvasaddress;
        /** Number of days since user player the game (calculated based on uid) */
        public static string daysSinceRegistration;
        /** Timezon of the user */
        public static double timeZone;
        public static string offerBuilding;
        public static string offerBuildingTracking;
        /** Show circles with client_cluster in map */
        public static string debugEnemyClusters;
        /** If game should ask for publish permission */
        public static string publishActions;
        /** Wether attackers should automatically destroy the best defense building */
        public static string abAttackersDestroy;
        /** Wether alliances feature is enabled for the user */
        public static string alliances;
        /** Wether quest giver npc period should be 1 or 10, of zero stop */
        public static string abTimerQuests;
        /** Wether quest giver npc period should be 1 or 10, of zero stop */
        public static string abTimerAttacks;
        /** Parameter that can be passed on the URL to skip the description of Hash-1-2 */
        public static string skiphash12341;
        /** Test Of inviteid */
        public static string inviteid;
        /** The language used by the user */
        public static string locale;
        public static string whitelist;
        public static string main;

        #endregion


        /// <summary>
        /// initXML and the path_ fields start as null. A path built from one of them before it is
        /// set, through string concatenation, yields only the appended part.
        /// </summary>
        public static XmlDocument initXML;
        /// <summary>
        /// A separate field from the VERSION property. Setting it does not change what VERSION
        /// returns.
        /// </summary>
        public static string version;
        public static string path_root;
        public static string path_res;
        public static string path_text;
        public static string path_font;
        public static string path_sound;
        public static string path_character;
        public static string path_goals;
        public static string path_library;

        /// <summary>
        /// These runtime flags start false. As public static fields they are shared by the whole
        /// process, so a change made by one writer is seen by every reader.
        /// </summary>
        public static bool debug_visible = false;

        public static bool show_message = false;
        public static bool isfristlogin = false;
        public static bool isactive = false;
    }
}
