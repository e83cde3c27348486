// Stand-in for an Active Directory domain controller: a plain LDAP directory on port 389 that
// serves the users (with passwords) and groups (with member DNs) of directory.json to ActiveD, which
// reaches it through Mono's System.DirectoryServices as LDAP://<domain>. Start it with start.sh.
const fs = require('fs')
const os = require('os')
const path = require('path')
const ldap = require('ldapjs')
const { DN, BindRequest } = ldap

const norm = dn => DN.fromString(dn).toString().toLowerCase()

// Each domain: its naming context (dn), the names it answers to and its entries. An entry is its
// dn, its password (users only, never sent) and its attributes.
const file = process.argv[2] || path.join(__dirname, 'directory.json')
const domains = JSON.parse(fs.readFileSync(file, 'utf8')).domains
// Mono gives the machine's name as Environment.UserDomainName: this machine is taken as a member
// of the first domain, as a Windows workstation is of its domain.
domains[0].names.push(os.hostname())
const entries = new Map()
for (const d of domains) {
  d.key = norm(d.dn)
  for (const { dn, password, ...attributes } of d.entries) {
    const key = norm(dn)
    entries.set(key, { dn, key, parent: key.slice(key.indexOf(',') + 1), password, attributes, domain: d })
  }
}
// memberOf is the back-link of the groups' member values, as the directory keeps it.
for (const e of entries.values()) {
  for (const m of [].concat(e.attributes.member || [])) {
    const user = entries.get(norm(m))
    if (user) user.attributes.memberOf = [].concat(user.attributes.memberOf || [], e.dn)
  }
}

// A bind name "domain\login" names the user of that login in the domain of that name; ldapjs
// takes bind names as DNs only, so the request is handed on with the user's DN (or none).
function userDn (name) {
  const [domainName, login] = name.split('\\')
  const d = domains.find(x => x.names.some(n => n.toLowerCase() === domainName.toLowerCase()))
  const user = d && [...entries.values()].find(e => e.domain === d && e.password !== undefined &&
    String(e.attributes.sAMAccountName).toLowerCase() === String(login).toLowerCase())
  return user ? user.dn : ''
}

const server = ldap.createServer({
  connectionRouter: conn => {
    server.newConnection(conn)
    const emit = conn.parser.emit
    conn.parser.emit = function (event, msg, ...rest) {
      if (event === 'message' && msg instanceof BindRequest && msg.name.includes('\\')) {
        const log = msg.log
        msg = new BindRequest({ messageId: msg.messageId, controls: msg.controls, version: msg.version, name: userDn(msg.name), credentials: msg.credentials })
        msg.log = log
      }
      return emit.call(this, event, msg, ...rest)
    }
  }
})

server.bind('', (req, res, next) => {
  const user = req.dn.toString() === '' ? undefined : entries.get(norm(req.dn.toString()))
  if (!user || user.password === undefined || user.password !== req.credentials) {
    return next(new ldap.InvalidCredentialsError())
  }
  res.end()
  return next()
})

// Searches run in the domain of the bound account; an empty base is that domain's naming context,
// as a serverless LDAP://<domain> path is on a domain controller.
server.search('', (req, res, next) => {
  const bound = entries.get(req.connection.ldap.bindDN.toString().toLowerCase())
  if (!bound) return next(new ldap.OperationsError('A successful bind is required for this search'))
  // One write for the whole answer: Mono's client takes the first entry of a base search and may
  // close the connection before its reader thread has read the rest, which ends the client process.
  req.connection.cork()
  process.nextTick(() => req.connection.uncork())
  const base = req.dn.toString() === '' ? bound.domain.key : norm(req.dn.toString())
  for (const e of entries.values()) {
    if (e.domain !== bound.domain) continue
    const inScope = req.scopeName === 'base' ? e.key === base
      : req.scopeName === 'single' ? e.parent === base
        : e.key === base || e.key.endsWith(',' + base)
    if (inScope && req.filter.matches(e.attributes, false)) {
      res.send({ dn: e.dn, attributes: { ...e.attributes } })
    }
  }
  res.end()
  return next()
})

// All addresses: the domain names point at 127.0.0.1, but Mono resolves this machine's own name to
// the addresses of its network interfaces, never to the loopback.
server.listen(389, '0.0.0.0', () => console.log('Directory stand-in listening on ' + server.url))
