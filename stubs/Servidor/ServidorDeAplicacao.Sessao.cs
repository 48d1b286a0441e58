// Stands in for the ERP's application server: login and user preferences.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private void RegistraSessao()
        {
            this.Rota("POST /Login", this.login);
            this.rotasSemSessao.Add("POST /Login");
            this.Rota("POST /Preferencias", this.gravaPreferencia);
        }

        private object login(Pedido p)
        {
            var nome = p.Argumento<string>("Usuario");
            var senha = p.Argumento<string>("Senha");
            var usuario = this.dados.Usuarios.FirstOrDefault(u => string.Equals(u.Nome, nome, StringComparison.OrdinalIgnoreCase) && u.Senha == senha);
            if (usuario == null)
                throw new ErroDoServidor(401, "Usuário ou senha inválidos!");
            var sessao = new SessaoDTO
            {
                SessionId = Guid.NewGuid().ToString(),
                Funcionalidades = usuario.Funcionalidades.ToList(),
                Preferencias = new Dictionary<string, string>(usuario.Preferencias)
            };
            this.sessoes[sessao.SessionId] = usuario;
            return sessao;
        }

        private object gravaPreferencia(Pedido p)
        {
            var chave = p.Argumento<string>("Chave");
            if (string.IsNullOrEmpty(chave))
                throw Erro("Chave da preferência não informada!");
            var valor = p.Argumento<string>("Valor");
            if (valor == null)
                p.Usuario.Preferencias.Remove(chave);
            else
                p.Usuario.Preferencias[chave] = valor;
            return null;
        }
    }
}
