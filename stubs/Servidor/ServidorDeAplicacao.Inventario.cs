// Stands in for the ERP's application server: fixed-asset inventory (items and their
// components, hour meter/odometer).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private const string EntidadeInventario = "INVENTÁRIO DO IMOBILIZADO";

        private void RegistraInventario()
        {
            this.Rota("POST /Imobilizado/ListaItensDeImobilizado", this.listaItensDeImobilizado);
            this.Rota("POST /Imobilizado/ConsultaItemDeImobilizado", this.consultaItemDeImobilizado);
            this.Rota("POST /Imobilizado/SalvaItemDeImobilizado", this.salvaItemDeImobilizado);
            this.Rota("POST /Imobilizado/ListaItensDeImobilizadoQueNaoPossuemComponentes", this.listaItensQueNaoPossuemComponentes);
            this.Rota("POST /Imobilizado/ZeraHorimetroOdometro", this.zeraHorimetroOdometro);
            this.Rota("POST /ImobilizadoAPI/ItensDoImobilizado/Exclui", this.excluiItemDeImobilizado);
            this.Rota("GET /ImobilizadoAPI/HistoricoDeHorimetroOdometro", this.historicoDeHorimetroOdometro);
            foreach (var item in this.dados.ItensDeImobilizado)
                this.preencheDerivados(item);
        }

        /// <summary>
        /// Main items and components, all as rows; only the main ones go with Componentes = [].
        /// </summary>
        private object listaItensDeImobilizado(Pedido p)
        {
            var ativos = p.Argumento<bool>("ativos");
            var inativos = p.Argumento<bool>("inativos");
            return this.dados.ItensDeImobilizado
                .Where(i => (ativos && i.Ativo) || (inativos && !i.Ativo))
                .OrderBy(i => i.Id)
                .Select(i => this.paraEnvio(i, i.IdItemPrincipal == null ? new List<ItemDeImobilizadoDTO>() : null))
                .ToList();
        }

        private object consultaItemDeImobilizado(Pedido p)
        {
            var item = this.itemDeImobilizado(p.Argumento<int>("idItem"));
            return this.paraEnvio(item, this.componentesDe(item.Id).Select(c => this.paraEnvio(c, null)).ToList());
        }

        /// <summary>
        /// The components all arrive with IdItemPrincipal null when they have just been linked or
        /// unlinked: what is stored tells which of the two.
        /// </summary>
        private object salvaItemDeImobilizado(Pedido p)
        {
            var item = p.Argumento<ItemDeImobilizadoDTO>("item") ?? throw Erro("Item do imobilizado não informado!");
            this.validaItemDeImobilizado(item);
            var guardado = item.Id == 0 ? null : this.itemDeImobilizado(item.Id);

            var novos = new List<ItemDeImobilizadoDTO>();
            var alterados = new List<ItemDeImobilizadoDTO>();
            var desvinculados = new List<ItemDeImobilizadoDTO>();
            if (item.Componentes != null)
            {
                if (guardado?.IdItemPrincipal != null && item.Componentes.Any())
                    throw Erro("Um componente não pode possuir componentes!");
                foreach (var componente in item.Componentes)
                {
                    if (componente.Id == 0)
                    {
                        this.validaItemDeImobilizado(componente);
                        novos.Add(componente);
                        continue;
                    }
                    if (componente.Id == item.Id)
                        throw Erro("Um item não pode ser componente de si mesmo!");
                    if (novos.Concat(alterados).Concat(desvinculados).Any(c => c.Id == componente.Id))
                        continue;
                    var componenteGuardado = this.itemDeImobilizado(componente.Id);
                    if (item.Id != 0 && componenteGuardado.IdItemPrincipal == item.Id && componente.IdItemPrincipal == null)
                    {
                        desvinculados.Add(componente);
                        continue;
                    }
                    if (componenteGuardado.IdItemPrincipal != null && componenteGuardado.IdItemPrincipal != item.Id)
                        throw Erro($"O item {componente.Id} já é componente de outro item!");
                    if (this.componentesDe(componente.Id).Any())
                        throw Erro($"O item {componente.Id} possui componentes e não pode ser vinculado!");
                    this.validaItemDeImobilizado(componente);
                    alterados.Add(componente);
                }
            }

            var agora = DateTime.Now;
            var inclusao = item.Id == 0;
            if (inclusao)
            {
                item.Id = ProximoId(this.dados.ItensDeImobilizado.Select(i => i.Id));
                var principal = this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == item.IdItemPrincipal);
                if (principal == null || principal.IdItemPrincipal != null || item.Componentes?.Any() == true)
                    item.IdItemPrincipal = null;
            }
            else
                item.IdItemPrincipal = guardado.IdItemPrincipal;
            this.guardaItemDeImobilizado(p, item, agora, inclusao);

            if (item.Componentes != null)
            {
                foreach (var componente in novos)
                {
                    componente.Id = ProximoId(this.dados.ItensDeImobilizado.Select(i => i.Id));
                    componente.IdItemPrincipal = item.Id;
                    this.guardaItemDeImobilizado(p, componente, agora, true);
                }
                foreach (var componente in alterados)
                {
                    componente.IdItemPrincipal = item.Id;
                    this.guardaItemDeImobilizado(p, componente, agora, false);
                }
                foreach (var componente in desvinculados)
                {
                    var componenteGuardado = this.itemDeImobilizado(componente.Id);
                    componenteGuardado.IdItemPrincipal = null;
                    componenteGuardado.TimeStamp = agora;
                    this.registraTransacao(p, EntidadeInventario, componenteGuardado.Id, "Alteração");
                }
                var listados = new HashSet<int>(item.Componentes.Select(c => c.Id));
                foreach (var excluido in this.componentesDe(item.Id).Where(c => !listados.Contains(c.Id)).ToList())
                    this.removeItemDeImobilizado(p, excluido);
            }

            return new IdentificadorDTO { Id = item.Id, TimeStamp = agora };
        }

        private object listaItensQueNaoPossuemComponentes(Pedido p)
        {
            var idEmpresa = p.Argumento<int>("idEmpresa");
            return this.dados.ItensDeImobilizado
                .Where(i => i.IdEmpresa == idEmpresa && i.Ativo && i.IdItemPrincipal == null && !this.componentesDe(i.Id).Any())
                .OrderBy(i => i.Id)
                .Select(i => this.paraEnvio(i, null))
                .ToList();
        }

        private object zeraHorimetroOdometro(Pedido p)
        {
            var item = this.itemDeImobilizado(p.Argumento<int>("idItem"));
            if (!Constants.Constants.UnidadesDeTrabalho.Unidades.Contains(item.UnidadeDeTrabalho))
                throw Erro("Operação não disponível para itens sem unidade de trabalho definida!");
            var data = p.Argumento<DateTime>("data");
            if (data == DateTime.MinValue)
                throw Erro("Data do zeramento não informada!");
            this.dados.LeiturasDeHorimetro.Add(new LeituraDeHorimetro
            {
                IdItemDeImobilizado = item.Id,
                Data = data.Date,
                HorimetroOdometro = 0,
                Origem = "Zeramento"
            });
            this.registraTransacao(p, EntidadeInventario, item.Id, "Zeramento do horímetro/odômetro");
            return null;
        }

        /// <summary>
        /// The body is the id, with no object around it. The maintenances of the item (and of the components) go with it.
        /// </summary>
        private object excluiItemDeImobilizado(Pedido p)
        {
            var item = this.itemDeImobilizado(p.CorpoComo<int>());
            foreach (var componente in this.componentesDe(item.Id).ToList())
                this.removeItemDeImobilizado(p, componente);
            this.removeItemDeImobilizado(p, item);
            return null;
        }

        /// <summary>
        /// GET ImobilizadoAPI/HistoricoDeHorimetroOdometro/{id}: the readings of the item's maintenances
        /// (the ones that have an hour meter/odometer value), the other readings and the resets, by date;
        /// on the same day the maintenance comes before the reset.
        /// </summary>
        private object historicoDeHorimetroOdometro(Pedido p)
        {
            if (p.Parametros.Length != 1 || !int.TryParse(p.Parametros[0], out var id))
                throw Erro("Informe o id do item do imobilizado!");
            var item = this.itemDeImobilizado(id);
            return new HistoricoDeHorimetroOdometroDTO
            {
                IdItemDeImobilizado = item.Id,
                DescricaoDoItem = item.Descricao,
                UnidadeDeTrabalho = item.UnidadeDeTrabalho,
                Leituras = this.manutencoesDo(item.Id)
                    .Where(m => m.HorimetroOdometro != null)
                    .OrderBy(m => m.Id)
                    .Select(m => new HistoricoDeHorimetroOdometroDTO.Leitura { Data = m.DataReferencia, HorimetroOdometro = m.HorimetroOdometro.Value, Origem = "Manutenção" })
                    .Concat(this.dados.LeiturasDeHorimetro
                        .Where(l => l.IdItemDeImobilizado == item.Id)
                        .Select(l => new HistoricoDeHorimetroOdometroDTO.Leitura { Data = l.Data, HorimetroOdometro = l.HorimetroOdometro, Origem = l.Origem }))
                    .OrderBy(l => l.Data)
                    .ToList()
            };
        }

        private ItemDeImobilizadoDTO itemDeImobilizado(int id)
        {
            return this.dados.ItensDeImobilizado.FirstOrDefault(i => i.Id == id) ?? throw Erro("Item do imobilizado não encontrado!");
        }

        private IEnumerable<ItemDeImobilizadoDTO> componentesDe(int id)
        {
            return this.dados.ItensDeImobilizado.Where(i => i.IdItemPrincipal == id).OrderBy(i => i.Id);
        }

        private void validaItemDeImobilizado(ItemDeImobilizadoDTO item)
        {
            var erros = new List<string>();
            if (item.IdEmpresa == 0)
                erros.Add("É necessário informar a empresa!");
            else if (!this.dados.Empresas.Any(e => e.Id == item.IdEmpresa))
                erros.Add("Empresa não encontrada!");
            if (item.IdCategoria == 0)
                erros.Add("É necessário informar a categoria!");
            else if (!this.dados.CategoriasDeImobilizado.Any(c => c.Id == item.IdCategoria))
                erros.Add("Categoria não encontrada!");
            if (string.IsNullOrWhiteSpace(item.Descricao))
                erros.Add("É necessário informar a descrição!");
            if (erros.Any())
                throw Erro(string.Join(Environment.NewLine, erros));
        }

        /// <summary>
        /// Stores a copy without the component list, with the names recalculated. The depreciation
        /// data that the DTO doesn't carry (Dados.DepreciacoesDosItens) stay as they were.
        /// </summary>
        private void guardaItemDeImobilizado(Pedido p, ItemDeImobilizadoDTO item, DateTime agora, bool inclusao)
        {
            var guardado = Copia<ItemDeImobilizadoDTO>(item);
            guardado.Componentes = null;
            guardado.NumeroDeArquivos = null;
            guardado.TimeStamp = agora;
            this.preencheDerivados(guardado);
            var indice = this.dados.ItensDeImobilizado.FindIndex(i => i.Id == item.Id);
            if (indice < 0)
                this.dados.ItensDeImobilizado.Add(guardado);
            else
                this.dados.ItensDeImobilizado[indice] = guardado;
            this.registraTransacao(p, EntidadeInventario, guardado.Id, inclusao ? "Inclusão" : "Alteração");
        }

        private void removeItemDeImobilizado(Pedido p, ItemDeImobilizadoDTO item)
        {
            this.dados.ItensDeImobilizado.Remove(item);
            this.dados.LeiturasDeHorimetro.RemoveAll(l => l.IdItemDeImobilizado == item.Id);
            foreach (var manutencao in this.manutencoesDo(item.Id).ToList())
            {
                this.dados.Manutencoes.Remove(manutencao);
                this.registraTransacao(p, EntidadeManutencoes, manutencao.Id, "Exclusão");
            }
            this.dados.DepreciacoesDosItens.RemoveAll(d => d.IdItem == item.Id);
            this.dados.LancamentosDeDepreciacao.RemoveAll(l => l.IdItem == item.Id);
            this.dados.DocumentosVinculados.RemoveAll(d => d.Entidade == Constants.Constants.Entidades.IMOBILIZADO && d.IdRegistro == item.Id);
            this.registraTransacao(p, EntidadeInventario, item.Id, "Exclusão");
        }

        private ItemDeImobilizadoDTO paraEnvio(ItemDeImobilizadoDTO item, List<ItemDeImobilizadoDTO> componentes)
        {
            var copia = Copia<ItemDeImobilizadoDTO>(item);
            this.preencheDerivados(copia);
            var arquivos = this.documentosDe(Constants.Constants.Entidades.IMOBILIZADO, item.Id).Count();
            copia.NumeroDeArquivos = arquivos == 0 ? (int?)null : arquivos;
            copia.Componentes = componentes;
            return copia;
        }

        private void preencheDerivados(ItemDeImobilizadoDTO item)
        {
            item.NomeDaEmpresa = this.dados.Empresas.FirstOrDefault(e => e.Id == item.IdEmpresa)?.Nome;
            item.NumeroInscricaoEstadual = this.dados.InscricoesEstaduais.FirstOrDefault(ie => ie.Id == item.IdInscricaoEstadual)?.Numero;
            item.AbreviaturaDaUnidadeDeMedida = this.dados.UnidadesDeMedida.FirstOrDefault(u => u.Id == item.IdUnidadeDeMedida)?.Abreviatura;
            item.NomeDaCategoria = this.dados.CategoriasDeImobilizado.FirstOrDefault(c => c.Id == item.IdCategoria)?.Nome;
            item.NomeDaUnidadeDeNegocio = this.dados.UnidadesDeNegocio.FirstOrDefault(u => u.Id == item.IdUnidadeDeNegocio)?.Nome;
            item.NomeDaFazenda = this.dados.Fazendas.FirstOrDefault(f => f.Id == item.IdFazenda)?.Nome;
            var conta = this.dados.ContasContabeis.FirstOrDefault(c => c.Id == item.IdContaContabil);
            item.CaptionDaContaContabil = conta == null ? null : conta.Classificacao + " - " + conta.Nome;
            item.NomeDoProprietario = this.dados.ClientesFornecedores.FirstOrDefault(c => c.Id == item.IdProprietario)?.Nome;
            item.Situacao = item.Ativo ? "Ativo" : "Inativo";
        }
    }
}
